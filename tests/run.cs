using System;
using UnityEngine;
using Xunit;

public class run
{
	static game playing()
	{
		game g = fresh.start();
		g.startwholegame();
		// This lets the first stage appear.
		Time.pass(0.01f);
		return g;
	}

	static int stage()
	{
		GameObject core = GameObject.FindGameObjectWithTag("core");
		// The stage is the number between the fifth character and the first '('. For example, five
		// letters, then 12, then "(Clone)" gives 12. With no core this returns 0.
		return core == null ? 0 : int.Parse(core.name.Substring(5, core.name.IndexOf('(') - 5));
	}

	[Fact]
	public void startwholegame_runs_with_the_player_from_start()
	{
		game g = fresh.start();
		GameObject first = GameObject.FindGameObjectWithTag("Player");

		g.startwholegame();
		Time.pass(1f);

		Assert.Same(first, GameObject.FindGameObjectWithTag("Player"));
		Assert.Equal(1, fresh.count("player1"));
		Assert.Equal("0", g.scoretext.text);
		// The first stage comes from 1 to 4.
		Assert.InRange(stage(), 1, 4);
		Assert.Equal(-20f, g.startmenue.transform.position.y);
		Assert.Equal(-2f, g.screenbt.transform.position.y);
		Assert.True(g.timelimit < -0.2f);
	}

	[Fact]
	public void rest_starts_a_new_run_with_a_player_of_the_chosen_skin()
	{
		game g = playing();
		Time.pass(45f);
		PlayerPrefs.SetInt("skin", 3);

		g.rest();

		Assert.Equal(1, fresh.count("buttonsound"));
		Assert.True(g.sound.isPlaying);
		Assert.Same(g.playmusic, g.sound.clip);
		Assert.Equal(1, fresh.count("player3"));
		Assert.Equal(0, fresh.count("player1"));
		Assert.Equal("0", g.scoretext.text);
		Assert.True(g.gameswitch);
	}

	[Fact]
	public void tap_dashes_in_a_run_and_only_hides_the_button_outside_one()
	{
		game g = fresh.start();
		GameObject ball = GameObject.FindGameObjectWithTag("Player");

		g.tap();
		Time.pass(0.1f);

		// Outside a run, a tap leaves the ball in place and only hides the button.
		Assert.Equal(-3.2f, ball.transform.position.y);
		Assert.Equal(-20f, g.screenbt.transform.position.y);

		g.startwholegame();
		g.tap();
		Time.pass(0.1f);

		// A dash reaches 2.5 in 0.1 s and is back at -3.2 by 0.2 s.
		Assert.Equal(2.5f, ball.transform.position.y, 3);
		Assert.Equal(-20f, g.screenbt.transform.position.y);

		Time.pass(0.1f);

		Assert.Equal(-3.2f, ball.transform.position.y, 3);
		Assert.Equal(-20f, g.screenbt.transform.position.y);
	}

	[Fact]
	public void next_scores_takes_the_core_away_and_brings_another_stage()
	{
		game g = playing();
		int before = stage();

		g.tap();
		g.next();

		Assert.Equal("1", g.scoretext.text);
		// The core is gone at once, and the next stage arrives within 0.05 s.
		Assert.Equal(0, stage());
		Assert.Equal(1, fresh.count("corept"));
		Assert.Equal(1, fresh.count("coresound"));

		Time.pass(0.05f);

		// Each point shifts the window up by one, from 1–4 to 2–5.
		Assert.InRange(stage(), 2, 5);
		Assert.NotEqual(before, stage());
		Assert.Equal(-20f, g.screenbt.transform.position.y);

		Time.pass(1f);

		// The tap button stays hidden for about a second after a point.
		Assert.Equal(-2f, g.screenbt.transform.position.y);
	}

	[Fact]
	public void stages_come_from_the_four_below_levelint_never_twice_and_all_seventy_at_the_cap()
	{
		game g = playing();
		int last = stage();

		for (int i = 0; i < 500; i++)
		{
			g.next();
			Time.pass(0.05f);

			// Below 71 the stage is one of the four under levelint. From 71 on it can be any of
			// the 70.
			if (g.levelint < 71)
			{
				Assert.InRange(stage(), g.levelint - 4, g.levelint - 1);
			}
			else
			{
				Assert.InRange(stage(), 1, 70);
			}

			// The same stage never comes twice in a row, and only one core exists at a time.
			Assert.NotEqual(last, stage());
			Assert.Single(GameObject.live.FindAll(one => one.tag == "core"));
			last = stage();
		}
	}

	[Fact]
	public void the_score_pulses_from_the_third_stage_on_and_ends_at_scale_1()
	{
		game g = playing();

		g.next();
		Time.pass(0.005f);

		// The score does not pulse at 1 point but does at 3, and it settles back to scale 1 within
		// 0.1 s.
		Assert.Equal(1f, g.scoretext2.transform.localScale.x);

		g.next();
		g.next();
		Time.pass(0.005f);

		Assert.True(g.scoretext2.transform.localScale.x < 1f);

		Time.pass(0.1f);

		Assert.Equal(1f, g.scoretext2.transform.localScale.x);
	}

	[Fact]
	public void enemyhit_takes_time_and_brings_the_tap_button_back()
	{
		game g = playing();
		g.tap();
		g.next();

		g.enemyhit();

		// The hit plays its sound and brings back the button that the tap hid.
		Assert.Equal(-3.5f, g.timelimit);
		Assert.Equal(1, fresh.count("enemyhitsound"));
		Assert.Equal(-2f, g.screenbt.transform.position.y);
	}

	[Fact]
	public void a_coin_shows_on_both_texts_and_is_kept_at_game_over()
	{
		game g = playing();

		g.MONEYPLUS();

		Assert.Equal("5", g.moneytext1.text);
		Assert.Equal("5", g.moneytext2.text);
		// Each coin adds 5 and is saved only at game over.
		Assert.Equal(0, PlayerPrefs.GetInt("money"));

		Time.pass(45f);

		Assert.Equal(5, PlayerPrefs.GetInt("money"));
	}

	[Fact]
	public void a_time_out_after_40_seconds_ends_on_the_results_without_a_tap()
	{
		game g = playing();

		Time.pass(39.98f);

		Assert.True(g.gameswitch);

		// The limit falls between 39.99 s and 40.19 s of run time.
		Time.pass(0.2f);

		Assert.False(g.gameswitch);
		Assert.Equal(1, fresh.count("gameoversound"));
		Assert.Null(GameObject.FindGameObjectWithTag("Player"));

		Time.pass(3.5f);

		Assert.Equal(0f, g.cam.transform.position.x);
		Assert.Equal(0f, g.cam.transform.position.y);
		Assert.Equal(0f, g.restscreen.transform.position.y);
		Assert.Equal("0", g.endscoretext.text);
		Assert.Same(g.menumusic, g.sound.clip);

		g.rest();

		Assert.Equal(1, fresh.count("player1"));
	}

	[Fact]
	public void the_camera_shakes_at_game_over_then_comes_back()
	{
		game g = playing();
		Time.pass(40.09f);

		Assert.False(g.gameswitch);

		float moved = 0f;

		// The shake lasts 0.08 s, and the camera is back at the origin on the next tick.
		for (int i = 0; i < 8; i++)
		{
			Time.pass(0.01f);
			moved = moved + Math.Abs(g.cam.transform.position.x) + Math.Abs(g.cam.transform.position.y);
		}

		Assert.True(moved > 0f);

		Time.pass(0.01f);

		Assert.Equal(0f, g.cam.transform.position.x);
		Assert.Equal(0f, g.cam.transform.position.y);
	}

	[Fact]
	public void the_best_is_stored_and_shown_only_when_the_score_is_higher()
	{
		game g = playing();
		g.next();
		g.next();
		Time.pass(45f);

		Assert.Equal(2, PlayerPrefs.GetInt("score"));
		Assert.Equal("best 2", g.highscoretext.text);

		g.rest();
		g.next();
		Time.pass(45f);

		// A lower score of 1 leaves the saved best at 2.
		Assert.Equal(2, PlayerPrefs.GetInt("score"));
		Assert.Equal("best 2", g.highscoretext.text);
		Assert.Equal("1", g.endscoretext.text);
	}

	[Fact]
	public void an_enemy_hit_past_the_end_ends_the_run_at_the_next_tick()
	{
		game g = playing();
		Time.pass(35f);

		// At 35 s the hit's lost time crosses the limit. The run must end on the next tick, not at
		// 40 s.
		g.enemyhit();
		Time.pass(0.1f);

		Assert.False(g.gameswitch);
		Assert.Null(GameObject.FindGameObjectWithTag("Player"));
	}

	[Fact]
	public void a_run_over_20_is_offered_a_continue_that_goes_on_after_the_ad()
	{
		game g = playing();
		g.MONEYPLUS();
		fresh.past_20(g);

		// The continue offer moves the camera to -11.1 and keeps the results off-screen.
		Assert.Equal(-11.1f, g.cam.transform.position.x);
		Assert.Equal(-20f, g.restscreen.transform.position.y);

		string printed = fresh.output(() =>
		{
			g.StartCoroutine(g.adcontinue());
		});

		Assert.Contains("ad shown", printed);
		Assert.True(g.gameswitch);
		// After the ad, the clock and the ad count reset and a fresh player appears. Score and
		// coins carry on.
		Assert.Equal(0f, g.timelimit);
		Assert.Equal(0, g.adint);
		Assert.Equal(1, fresh.count("player1"));

		Time.pass(1f);

		Assert.Equal("21", g.scoretext.text);
		Assert.Equal("5", g.moneytext2.text);
	}

	[Fact]
	public void a_denied_continue_ends_on_the_results()
	{
		game g = playing();
		fresh.past_20(g);

		g.adcontinuedenied();

		Assert.Equal(0f, g.restscreen.transform.position.y);
		Assert.Equal("21", g.endscoretext.text);
		Assert.Equal(21, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void every_fourth_game_over_shows_an_ad()
	{
		game g = playing();
		string[] printed = new string[4];

		for (int i = 0; i < 4; i++)
		{
			printed[i] = fresh.output(() =>
			{
				Time.pass(45f);
				g.rest();
			});
		}

		// Only the fourth game over shows an ad, and it resets the count.
		Assert.DoesNotContain("ad shown", printed[0] + printed[1] + printed[2]);
		Assert.Contains("ad shown", printed[3]);
		Assert.Equal(0, g.adint);
	}

	[Fact]
	public void an_ad_earns_100_coins_saved_at_once()
	{
		game g = fresh.start();
		PlayerPrefs.SetInt("money", 20);

		string printed = fresh.output(g.watch_ad_and_earn_money);

		Assert.Contains("ad shown", printed);
		// The 100 coins are added to the saved 20 and saved at once.
		Assert.Equal(120, PlayerPrefs.GetInt("money"));
		Assert.Equal("120", g.moneytext2.text);
	}
}
