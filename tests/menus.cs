using System.IO;
using TwitterKit.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class menus
{
	[Fact]
	public void a_new_start_restores_the_coins_skin_music_and_no_ads_saved_before()
	{
		game g = fresh.start();
		g.watch_ad_and_earn_money();
		g.watch_ad_and_earn_money();
		// Two ads give 200 coins and the locked skin 2 costs 100, which leaves the 100 checked
		// after the restart.
		g.skin2choose();
		g.music();
		g.NOADS();

		// Everything checked below must come back from saved keys alone.
		g = fresh.again();

		Assert.Equal(100, g.money);
		Assert.Equal(1, fresh.count("player2"));
		Assert.Equal(0, fresh.count("player1"));
		Assert.False(g.sound.isPlaying);
		Assert.Same(g.msoff, g.musicbt.GetComponent<Image>().sprite);
		Assert.Equal(-200f, g.no_ads_object.transform.position.y);
	}

	[Fact]
	public void music_turns_off_and_on_with_its_sprite_and_the_click_only_when_on()
	{
		game g = fresh.start();

		g.music();

		Assert.Equal(1, PlayerPrefs.GetInt("mc"));
		Assert.Same(g.msoff, g.musicbt.GetComponent<Image>().sprite);
		Assert.False(g.sound.isPlaying);
		// Turning music off plays no click, but turning it back on plays one.
		Assert.Equal(0, fresh.count("buttonsound"));

		g.music();

		Assert.Equal(0, PlayerPrefs.GetInt("mc"));
		Assert.Same(g.mson, g.musicbt.GetComponent<Image>().sprite);
		Assert.True(g.sound.isPlaying);
		Assert.Same(g.menumusic, g.sound.clip);
		Assert.Equal(1, fresh.count("buttonsound"));
	}

	[Fact]
	public void with_the_music_off_no_sound_plays_and_no_music_starts_even_on_a_continue()
	{
		game g = fresh.start();
		g.music();
		g.startwholegame();

		// Twenty-one points put the run past 20, so the time-out offers a continue. Every call
		// here would otherwise make a sound.
		for (int i = 0; i < 21; i++)
		{
			g.tap();
			g.next();
			g.enemyhit();
			g.MONEYPLUS();
			Time.pass(0.05f);
		}

		Time.pass(45f);
		g.StartCoroutine(g.adcontinue());

		Assert.False(g.sound.isPlaying);

		Time.pass(45f);
		g.adcontinuedenied();
		Time.pass(4f);
		g.rest();
		g.skin();
		g.back();
		g.download();
		g.watch_ad_and_earn_money();

		Assert.False(g.sound.isPlaying);
		// Effect sounds appear as clones, so with the music off none may exist.
		Assert.DoesNotContain(GameObject.live, one => one.name.Contains("sound") && one.name.EndsWith("(Clone)"));
	}

	[Fact]
	public void the_skin_screen_shows_each_tile_and_back_returns()
	{
		game g = fresh.start();
		// Skin 2 is set as owned and chosen straight in the saved keys. Skin 1 counts as unlocked
		// without a key.
		PlayerPrefs.SetInt("skin2", 1);
		PlayerPrefs.SetInt("skin", 2);

		g.skin();

		Assert.Equal(1, fresh.count("buttonsound"));
		Assert.Equal(10.4f, g.cam.transform.position.x);
		Assert.Equal(-20f, g.restscreen.transform.position.y);
		Assert.Equal("0", g.moneytext1.text);
		Assert.Equal("0", g.moneytext2.text);
		Assert.Same(g.unlocked, scene.tile(g, 1));
		Assert.Same(g.chosen, scene.tile(g, 2));
		Assert.Same(g.locked, scene.tile(g, 30));

		g.skin1choose();

		Assert.Same(g.chosen, scene.tile(g, 1));
		Assert.Same(g.unlocked, scene.tile(g, 2));

		g.back();

		// The three clicks come from opening the screen, picking skin 1 and going back.
		Assert.Equal(3, fresh.count("buttonsound"));
		Assert.Equal(0f, g.cam.transform.position.x);
		Assert.Equal(0f, g.restscreen.transform.position.y);
	}

	[Fact]
	public void a_locked_skin_costs_100_coins_and_an_owned_one_is_picked_for_free()
	{
		game g = fresh.start();
		g.watch_ad_and_earn_money();
		// The price is checked against the field, not the saved 100. A failed buy saves nothing,
		// so the saved keys keep 100 and skin 1.
		g.money = 99;

		g.skin30choose();

		Assert.Equal(1, PlayerPrefs.GetInt("skin"));
		Assert.Equal(0, PlayerPrefs.GetInt("skin30"));
		Assert.Equal(99, g.money);
		Assert.Equal(100, PlayerPrefs.GetInt("money"));

		g.money = 150;
		// 150 - 100 leaves 50, which is saved at once together with ownership.
		g.skin30choose();

		Assert.Equal(30, PlayerPrefs.GetInt("skin"));
		Assert.Equal(1, PlayerPrefs.GetInt("skin30"));
		Assert.Equal(50, PlayerPrefs.GetInt("money"));
		Assert.Same(g.chosen, scene.tile(g, 30));

		g.skin1choose();
		// Picking an owned skin again costs nothing.
		g.skin30choose();

		Assert.Equal(30, PlayerPrefs.GetInt("skin"));
		Assert.Equal(50, g.money);
	}

	[Fact]
	public void the_next_restart_and_continue_make_the_chosen_skin()
	{
		game g = fresh.start();
		PlayerPrefs.SetInt("skin7", 1);
		g.skin7choose();
		g.startwholegame();
		Time.pass(45f);

		g.rest();

		Assert.Equal(1, fresh.count("player7"));

		g.skin1choose();

		fresh.past_20(g);
		g.StartCoroutine(g.adcontinue());

		Assert.Equal(1, fresh.count("player1"));
		Assert.Equal(0, fresh.count("player7"));
	}

	[Fact]
	public void no_ads_comes_only_from_the_store_and_stops_every_ad_after_a_run()
	{
		game g = fresh.start();

		// The typed command must not grant no-ads. Only the direct purchase call sets NA.
		scene.call(g, "NOADS");

		Assert.Equal(0, PlayerPrefs.GetInt("NA"));

		g.NOADS();

		Assert.Equal(1, PlayerPrefs.GetInt("NA"));
		Assert.Equal(-200f, g.no_ads_object.transform.position.y);

		string printed = fresh.output(() =>
		{
			g.startwholegame();

			// The fourth game over would show an ad, and so would the continue. With NA set
			// neither may.
			for (int i = 0; i < 4; i++)
			{
				Time.pass(45f);
				g.rest();
			}

			fresh.past_20(g);
			g.StartCoroutine(g.adcontinue());
		});

		Assert.DoesNotContain("ad shown", printed);
		Assert.True(g.gameswitch);
	}

	[Fact]
	public void download_opens_the_store_page_with_the_button_sound()
	{
		game g = fresh.start();

		string printed = fresh.output(g.download);

		Assert.StartsWith("open https://", printed);
		Assert.Equal(1, fresh.count("buttonsound"));
	}

	[Fact]
	public void sharing_captures_the_screen_signs_in_and_posts_the_score_with_the_capture()
	{
		game g = fresh.start();
		g.startwholegame();
		string capture = Application.persistentDataPath + "/Screenshot.png";

		string printed = fresh.output(() =>
		{
			g.StartCoroutine(g.waitforasecond());

			Assert.True(File.Exists(capture + "1"));

			// The post must not come by 0.75 s but must come by 0.8 s.
			Time.pass(0.7f);

			Assert.DoesNotContain("post", fresh.output(() => Time.pass(0.05f)));

			Time.pass(0.05f);
		});

		Assert.Contains("I got a score of 0", printed);
		Assert.Contains("#", printed);
		Assert.Contains("file://" + capture + "1", printed);
		Assert.Contains("Success, tweetId=", printed);

		// Each capture appends another "1" to the file name, so the second share writes the "11"
		// file.
		g.StartCoroutine(g.waitforasecond());

		Assert.True(File.Exists(capture + "11"));

		// With a session already signed in, the post carries the newest capture and an email built
		// from the user name.
		printed = fresh.output(() => g.LoginCompleteWithEmail(Twitter.Session));

		Assert.Contains("email=" + Twitter.Session.userName + "@", printed);
		Assert.Contains("file://" + capture + "11", printed);
		Assert.Contains("Success, tweetId=", printed);
	}
}
