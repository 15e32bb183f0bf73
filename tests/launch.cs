using UnityEngine;
using Xunit;

public class launch
{
	[Fact]
	public void start_makes_one_player_of_skin_1_on_the_start_menu_with_the_play_music()
	{
		game g = fresh.start();

		Assert.Equal(1, fresh.count("player1"));
		// -3.2 is the resting height the ball drops back to after a dash.
		Assert.Equal(-3.2f, GameObject.FindGameObjectWithTag("Player").transform.position.y);
		Assert.Equal(1, PlayerPrefs.GetInt("skin"));
		Assert.Equal(0f, g.startmenue.transform.position.y);
		Assert.True(g.sound.isPlaying);
		Assert.Same(g.playmusic, g.sound.clip);
	}

	[Fact]
	public void the_example_plays_a_run_from_typed_lines_to_the_results()
	{
		game g = fresh.start();
		// Fifty seconds pass the 40-second limit and the results delay, so the last frame shows
		// the results with the one point from next.
		string[] lines = { "startwholegame", "tap", "wait 1", "next", "wait 50" };
		string[] shown = new string[lines.Length];

		for (int i = 0; i < lines.Length; i++)
		{
			scene.call(g, lines[i]);
			shown[i] = scene.show(g);
		}

		Assert.Contains("| score 0 |", shown[0]);
		Assert.Contains("| score 1 |", shown[3]);
		Assert.Contains("on: results |", shown[4]);
		Assert.Contains("| end 1 |", shown[4]);
	}
}
