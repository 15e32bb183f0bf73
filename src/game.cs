/*
 * Runs a timed tap game in one component, together with its menus, music, ads, money-bought skins
 * and score sharing. startwholegame or startgame set the counters and call next. next resets the
 * countdown, raises score and level, and starts wt, which spawns a random stage and later shows
 * screenbt again. Meanwhile gamestart lowers timelimit each tick until it passes -12. Then
 * gameover either reaches the end screen in gameover2 or, above a score of 20, moves the camera
 * aside so adcontinue can resume the run or adcontinuedenied can end it. Screens switch by moving
 * objects to y = -20 or the camera along x, and PlayerPrefs keep the skin, money, score, music and
 * no-ads state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TwitterKit.Unity;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class game : MonoBehaviour
{

	/// <summary>
	/// Countdown for the current stage. It is set to 0 by next and adcontinue, drops by 0.03 per
	/// gamestart tick and by 3.5 per enemyhit, and also sets the y position of backgroundtime. The
	/// run ends once it falls below -12.
	/// </summary>
	public float timelimit;

	public GameObject backgroundtime;
	/// <summary>
	/// Shown at y = -2 and hidden at y = -20. tap and gameover2 hide it; gamestart, wt and enemyhit
	/// show it again.
	/// </summary>
	public GameObject screenbt;
	public GameObject skinchoosescreen;

	public Text scoretext;
	public GameObject scoretext2;
	public Text highscoretext;

	public Text endscoretext;

	/// <summary>
	/// Each new run starts this at -1, so the next call made right after brings it to 0. adcontinue
	/// does not reset it, so a continued run keeps its score.
	/// </summary>
	public int score;

	public GameObject no_ads_object;

	public AudioSource sound;

	public AudioClip playmusic;
	public AudioClip menumusic;

	public GameObject moneysound;
	public GameObject buttonsound;
	public GameObject gameoversound;
	public GameObject coresound;
	public GameObject dashsound;
	public GameObject dashsound2;
	public GameObject enemyhitsound;

	/// <summary>
	/// Money held in memory. MONEYPLUS adds to it during a run, and it reaches the money key only
	/// in gameover2, adcontinue, a skin purchase or watch_ad_and_earn_money.
	/// </summary>
	public int money;
	public GameObject moneytext2gameobject;
	public Text moneytext2;
	public Text moneytext1;

	/// <summary>
	/// Cached copy of the mc key: 0 means music and sound effects are on, and any other value means
	/// off.
	/// </summary>
	public int musicint;

	/// <summary>
	/// Selected skin number from 1 to 30, read from the skin key; it picks which of player1 to
	/// player30 gets spawned.
	/// </summary>
	public int usedskin;

	/// <summary>
	/// One tile per skin; skin() sets each tile to the locked, unlocked or chosen sprite.
	/// </summary>
	public GameObject skintx1;
	public GameObject skintx2;
	public GameObject skintx3;
	public GameObject skintx4;
	public GameObject skintx5;
	public GameObject skintx6;
	public GameObject skintx7;
	public GameObject skintx8;
	public GameObject skintx9;
	public GameObject skintx10;
	public GameObject skintx11;
	public GameObject skintx12;
	public GameObject skintx13;
	public GameObject skintx14;
	public GameObject skintx15;
	public GameObject skintx16;
	public GameObject skintx17;
	public GameObject skintx18;
	public GameObject skintx19;
	public GameObject skintx20;
	public GameObject skintx21;
	public GameObject skintx22;
	public GameObject skintx23;
	public GameObject skintx24;
	public GameObject skintx25;
	public GameObject skintx26;
	public GameObject skintx27;
	public GameObject skintx28;
	public GameObject skintx29;
	public GameObject skintx30;

	/// <summary>
	/// Player prefabs indexed by skin number; Start, startgame and adcontinue spawn the one
	/// matching usedskin at (0, -3.2, 0).
	/// </summary>
	public GameObject player1;
	public GameObject player2;
	public GameObject player3;
	public GameObject player4;
	public GameObject player5;
	public GameObject player6;
	public GameObject player7;
	public GameObject player8;
	public GameObject player9;
	public GameObject player10;
	public GameObject player11;
	public GameObject player12;
	public GameObject player13;
	public GameObject player14;
	public GameObject player15;
	public GameObject player16;
	public GameObject player17;
	public GameObject player18;
	public GameObject player19;
	public GameObject player20;
	public GameObject player21;
	public GameObject player22;
	public GameObject player23;
	public GameObject player24;
	public GameObject player25;
	public GameObject player26;
	public GameObject player27;
	public GameObject player28;
	public GameObject player29;
	public GameObject player30;

	/// <summary>
	/// The camera uses x = 0 for the main view, x = 10.4 for the skin view and x = -11.1 after a
	/// score above 20; z stays at -30.
	/// </summary>
	public GameObject cam;
	public GameObject startmenue;
	public GameObject restscreen;

	/// <summary>
	/// True while a run is active. The gamestart loop, next, wt, tap and enemyhit all check it, so
	/// clearing it stops the countdown and blocks scoring, stage spawns and jumps.
	/// </summary>
	public bool gameswitch;

	/// <summary>
	/// Stage prefabs; wt spawns stageN at (0, 2.5, 3) when ranstage equals N.
	/// </summary>
	public GameObject stage1;
	public GameObject stage2;
	public GameObject stage3;
	public GameObject stage4;
	public GameObject stage5;
	public GameObject stage6;
	public GameObject stage7;
	public GameObject stage8;
	public GameObject stage9;
	public GameObject stage10;
	public GameObject stage11;
	public GameObject stage12;
	public GameObject stage13;
	public GameObject stage14;
	public GameObject stage15;
	public GameObject stage16;
	public GameObject stage17;
	public GameObject stage18;
	public GameObject stage19;
	public GameObject stage20;
	public GameObject stage21;
	public GameObject stage22;
	public GameObject stage23;
	public GameObject stage24;
	public GameObject stage25;
	public GameObject stage26;
	public GameObject stage27;
	public GameObject stage28;
	public GameObject stage29;
	public GameObject stage30;
	public GameObject stage31;
	public GameObject stage32;
	public GameObject stage33;
	public GameObject stage34;
	public GameObject stage35;
	public GameObject stage36;
	public GameObject stage37;
	public GameObject stage38;
	public GameObject stage39;
	public GameObject stage40;
	public GameObject stage41;
	public GameObject stage42;
	public GameObject stage43;
	public GameObject stage44;
	public GameObject stage45;
	public GameObject stage46;
	public GameObject stage47;
	public GameObject stage48;
	public GameObject stage49;
	public GameObject stage50;
	public GameObject stage51;
	public GameObject stage52;
	public GameObject stage53;
	public GameObject stage54;
	public GameObject stage55;
	public GameObject stage56;
	public GameObject stage57;
	public GameObject stage58;
	public GameObject stage59;
	public GameObject stage60;
	public GameObject stage61;
	public GameObject stage62;
	public GameObject stage63;
	public GameObject stage64;
	public GameObject stage65;
	public GameObject stage66;
	public GameObject stage67;
	public GameObject stage68;
	public GameObject stage69;
	public GameObject stage70;

	/// <summary>
	/// The three tile sprites that skin() assigns to the skintx images.
	/// </summary>
	public Sprite locked;
	public Sprite unlocked;
	public Sprite chosen;

	/// <summary>
	/// Filled from the Player-tagged object by tap and gameover just before each use.
	/// </summary>
	public player pl;

	/// <summary>
	/// Exclusive upper bound of the stage draw, so wt picks from levelint - 4 to levelint - 1. It
	/// starts at 4 and next raises it by one up to 71.
	/// </summary>
	public int levelint;

	/// <summary>
	/// Music toggle button; its Image shows mson when mc is 0 and msoff otherwise.
	/// </summary>
	public GameObject musicbt;
	public Sprite mson;
	public Sprite msoff;

	public GameObject bc;
	public SpriteRenderer bgcolor;
	public Color cred;
	public Color cblue;
	public Color cgreen;

	/// <summary>
	/// Counts game overs since the last interstitial. gameover2 shows one once this exceeds 2, and
	/// adcontinue resets it to 0.
	/// </summary>
	public int adint;
	private int startint;

	/// <summary>
	/// Last stage number drawn by wt. prevcore holds the last one actually spawned, so a draw equal
	/// to it is thrown away and drawn again.
	/// </summary>
	public int ranstage;
	public GameObject corept;
	public int prevcore;

	public int x;
	public int y;

	/// <summary>
	/// Suffix for screenshot file names; waitforasecond lengthens it on each call.
	/// </summary>
	public string screenshotint;

	void Start()
	{


		sound = GetComponent<AudioSource>();

		// GetInt returns 0 for a key that was never written, so 0 means no skin has been picked
		// yet, and skin 1 is stored as the default.
		usedskin = PlayerPrefs.GetInt("skin");

		if (usedskin == 0)
		{
			usedskin = 1;
			PlayerPrefs.SetInt("skin", 1);
		}

		// Spawns the player for the saved skin before any run starts. startwholegame relies on
		// this object, since unlike startgame it spawns none.
		if (usedskin == 1)
		{
			Instantiate(player1, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 2)
		{
			Instantiate(player2, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 3)
		{
			Instantiate(player3, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 4)
		{
			Instantiate(player4, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 5)
		{
			Instantiate(player5, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 6)
		{
			Instantiate(player6, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 7)
		{
			Instantiate(player7, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 8)
		{
			Instantiate(player8, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 9)
		{
			Instantiate(player9, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 10)
		{
			Instantiate(player10, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 11)
		{
			Instantiate(player11, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 12)
		{
			Instantiate(player12, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 13)
		{
			Instantiate(player13, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 14)
		{
			Instantiate(player14, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 15)
		{
			Instantiate(player15, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 16)
		{
			Instantiate(player16, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 17)
		{
			Instantiate(player17, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 18)
		{
			Instantiate(player18, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 19)
		{
			Instantiate(player19, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 20)
		{
			Instantiate(player20, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 21)
		{
			Instantiate(player21, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 22)
		{
			Instantiate(player22, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 23)
		{
			Instantiate(player23, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 24)
		{
			Instantiate(player24, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 25)
		{
			Instantiate(player25, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 26)
		{
			Instantiate(player26, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 27)
		{
			Instantiate(player27, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 28)
		{
			Instantiate(player28, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 29)
		{
			Instantiate(player29, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 30)
		{
			Instantiate(player30, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		bgcolor = bc.GetComponent<SpriteRenderer>();

		// Scales game time by 5.9, so every WaitForSeconds in this class lasts 1/5.9 of its value
		// in real time; for example, the 1 s wait in wt is about 0.17 s.
		Time.timeScale = 5.9f;

		PlayerPrefs.SetInt("gameover", 0);

		// mc is 0 for on, so the button shows mson for 0 and msoff for any other stored value.
		musicint = PlayerPrefs.GetInt("mc");

		if (musicint == 0)
		{

			musicbt.GetComponent<Image>().sprite = mson;
		}

		else
		{

			musicbt.GetComponent<Image>().sprite = msoff;
		}

		PlayerPrefs.SetInt("pause", 0);

		// Initial layout: only the start menu sits at the origin. screenbt, restscreen, the money
		// counter and scoretext2 are parked at y = -20, and the camera goes to the main view.
		screenbt.transform.position = new Vector3(0, -20f, 0f);
		cam.gameObject.transform.position = new Vector3(0f, 0f, -30f);
		restscreen.gameObject.transform.position = new Vector3(0, -20, 0f);
		startmenue.gameObject.transform.position = new Vector3(0f, 0f, 0f);
		moneytext2gameobject.gameObject.transform.position = new Vector3(0, -20, 0f);
		gameswitch = false;

		money = PlayerPrefs.GetInt("money");

		// NA = 1 records that ads were removed, so the no-ads object is parked far below the view.
		if (PlayerPrefs.GetInt("NA") == 1)
		{

			no_ads_object.transform.position = new Vector3(0, -200, 0);
		}
		scoretext2.gameObject.transform.position = new Vector3(0, -20, 0f);

		sound = GetComponent<AudioSource>();

		// Stops whatever the source was playing; playmusic starts only when music is on.
		sound.Stop();

		if (musicint == 0)
		{

			sound.clip = playmusic;
			sound.Play();
		}

	}

	/// <summary>
	/// Begins the first run with the player that Start spawned, and otherwise sets the same state
	/// as startgame without the button sound or music restart.
	/// </summary>
	public void startwholegame()
	{
		startint = 1;

		// A starting prevcore of 10 lies outside the first stage range of 1 to 4, so the first
		// draw of a run is never rejected as a repeat.
		prevcore = 10;

		// The next call below turns this 4 into 5, which gives the first draw the range 1 to 4.
		levelint = 4;

		Time.timeScale = 5.9f;

		money = PlayerPrefs.GetInt("money");

		restscreen.gameObject.transform.position = new Vector3(0, -20, 0f);
		startmenue.gameObject.transform.position = new Vector3(0, -20, 0f);

		// next and gamestart below both check this flag, so it has to be true before they run.
		gameswitch = true;

		// The next call below turns -1 into 0, so the first stage shows a score of 0.
		score = -1;

		StartCoroutine(gamestart());

		scoretext2.gameObject.transform.position = new Vector3(0, 0, 20f);

		moneytext2gameobject.gameObject.transform.position = new Vector3(-1.1f, 4.6f, 3f);

		timelimit = 0f;

		// next resets timelimit, spawns the first stage and writes the score text.
		next();
	}

	/// <summary>
	/// Starts a new run from the end screen, and rest also calls it. It plays the button sound,
	/// restarts playmusic and spawns a fresh player for the saved skin, then sets the same counters
	/// as startwholegame.
	/// </summary>
	public void startgame()
	{


		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(buttonsound, new Vector3(0f, 0, 0), Quaternion.identity);
		}

		startint = 0;

		prevcore = 10;

		levelint = 4;

		Time.timeScale = 5.9f;

		// mc is read again because music() may have changed it since Start.
		musicint = PlayerPrefs.GetInt("mc");

		sound.Stop();

		if (musicint == 0)
		{

			sound.clip = playmusic;
			sound.Play();
		}

		usedskin = PlayerPrefs.GetInt("skin");

		// This is the same skin-to-prefab mapping as in Start and adcontinue, so a change to the
		// prefab set has to be made in all three places.
		if (usedskin == 1)
		{
			Instantiate(player1, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 2)
		{
			Instantiate(player2, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 3)
		{
			Instantiate(player3, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 4)
		{
			Instantiate(player4, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 5)
		{
			Instantiate(player5, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 6)
		{
			Instantiate(player6, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 7)
		{
			Instantiate(player7, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 8)
		{
			Instantiate(player8, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 9)
		{
			Instantiate(player9, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 10)
		{
			Instantiate(player10, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 11)
		{
			Instantiate(player11, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 12)
		{
			Instantiate(player12, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 13)
		{
			Instantiate(player13, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 14)
		{
			Instantiate(player14, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 15)
		{
			Instantiate(player15, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 16)
		{
			Instantiate(player16, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 17)
		{
			Instantiate(player17, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 18)
		{
			Instantiate(player18, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 19)
		{
			Instantiate(player19, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 20)
		{
			Instantiate(player20, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 21)
		{
			Instantiate(player21, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 22)
		{
			Instantiate(player22, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 23)
		{
			Instantiate(player23, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 24)
		{
			Instantiate(player24, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 25)
		{
			Instantiate(player25, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 26)
		{
			Instantiate(player26, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 27)
		{
			Instantiate(player27, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 28)
		{
			Instantiate(player28, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 29)
		{
			Instantiate(player29, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 30)
		{
			Instantiate(player30, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		// money is reloaded from PlayerPrefs, so any amount held only in memory is replaced by the
		// stored value.
		money = PlayerPrefs.GetInt("money");

		restscreen.gameObject.transform.position = new Vector3(0, -20, 0f);
		startmenue.gameObject.transform.position = new Vector3(0, -20, 0f);

		gameswitch = true;

		score = -1;

		StartCoroutine(gamestart());

		scoretext2.gameObject.transform.position = new Vector3(0, 0, 20f);

		moneytext2gameobject.gameObject.transform.position = new Vector3(-1.1f, 4.6f, 3f);

		timelimit = 0f;

		next();
	}

	/// <summary>
	/// Countdown loop of a run. Each tick writes the money and score texts, waits 0.1 s of game
	/// time (about 0.017 s real at scale 5.9), lowers timelimit by 0.03 and moves backgroundtime to
	/// it. Starting from 0, about 400 ticks, roughly 6.8 s real, pass before it falls below -12.
	/// </summary>
	IEnumerator gamestart()
	{
		// Shows screenbt when a run starts and when it continues.
		screenbt.transform.position = new Vector3(0f, -2f, 0f);

		PlayerPrefs.SetInt("gameover", 0);

		while (gameswitch)
		{

			moneytext2.text = "" + money;
			scoretext.text = "" + score;

			yield return new WaitForSeconds(0.1F);

			timelimit = timelimit - 0.03F;

			backgroundtime.gameObject.transform.position = new Vector3(0, timelimit, 13f);

			// gameswitch is cleared before gameover, so this loop exits and tap, next and enemyhit
			// stop acting during the end sequence.
			if (timelimit < -12f)
			{

				gameswitch = false;

				gameover();
			}
		}
	}


	/// <summary>
	/// Makes the player jump while a run is active, then hides screenbt until wt or enemyhit shows
	/// it again. Random.Range(1, 3) on ints returns 1 or 2, so each dash sound has a 1 in 2 chance.
	/// </summary>
	public void tap()
	{
		if (gameswitch)
		{
			if (Random.Range(1, 3) == 2)
			{
				if (PlayerPrefs.GetInt("mc") == 0)
				{

					Instantiate(dashsound, new Vector3(0f, 0, 0), Quaternion.identity);
				}
			}

			else
			{
				if (PlayerPrefs.GetInt("mc") == 0)
				{

					Instantiate(dashsound2, new Vector3(0f, 0, 0), Quaternion.identity);
				}
			}

			// The player is looked up by tag on each tap because a new player object is created at
			// each start and continue. gameover finds it the same way.
			GameObject target = GameObject.FindGameObjectWithTag("Player");

			pl = target.GetComponent<player>();

			pl.jump();

			screenbt.transform.position = new Vector3(0f, -20f, 0f);
		}
		else
		{

			// Outside a run, screenbt is only hidden and nothing else happens.
			screenbt.transform.position = new Vector3(0f, -20f, 0f);
		}

	}

	/// <summary>
	/// Advances the run by one stage. It raises the level, pulses scoretext2, resets the countdown,
	/// adds one point, replaces the core-tagged object with corept and starts wt. When gameswitch
	/// is false the whole call does nothing, so calls after a game over are ignored.
	/// </summary>
	public void next()
	{
		startint = 1;

		if (gameswitch)
		{

			// Reaching the cap of 71 switches wt to its full-range branch; from the start value of
			// 4, that takes 67 calls.
			if (levelint < 71)
			{

				levelint = levelint + 1;
			}

			// score is tested before it rises. From -1 the calls give 0, 1, 2 without a pulse, so
			// the first pulse comes as score goes from 2 to 3.
			if (score > 1)
			{
				StartCoroutine(sizechange());
			}

			// Each stage brings back the full countdown, whatever was left of the last one.
			timelimit = 0f;

			score = score + 1;

			scoretext.text = "" + score;

			// FindGameObjectWithTag returns null when no core-tagged object exists, and then no
			// corept or core sound is made.
			GameObject target = GameObject.FindGameObjectWithTag("core");
			if (target != null)
			{

				if (startint == 1)
				{

					Instantiate(corept, target.gameObject.transform.position, Quaternion.identity);

					if (PlayerPrefs.GetInt("mc") == 0)
					{

						Instantiate(coresound, new Vector3(0f, 0, 0), Quaternion.identity);
					}
				}

				// The core is destroyed only after corept has been spawned, because its position
				// is read from it.
				Destroy(target);
			}

			StartCoroutine(wt());

		}

	}

	/// <summary>
	/// Pulses scoretext2: the scale goes 1, 0.7, 0.4, 0.1 and back up to 1 in steps of 0.3, each
	/// after a 0.004 s game-time wait. The last assignment sets exactly 1, so float steps cannot
	/// leave the text at another size.
	/// </summary>
	IEnumerator sizechange()
	{

		scoretext2.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);

		for (int i = 0; i < 3; i++)
		{

			yield return new WaitForSeconds(0.004f);

			scoretext2.gameObject.transform.localScale -= new Vector3(0.3f, 0.3f, 0f);

		}

		for (int i = 0; i < 3; i++)
		{

			yield return new WaitForSeconds(0.004f);

			scoretext2.gameObject.transform.localScale += new Vector3(0.3f, 0.3f, 0f);

		}

		scoretext2.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);

	}

	/// <summary>
	/// Penalty during a run: it plays the hit sound, shows screenbt again and takes 3.5 off
	/// timelimit, about 117 countdown ticks. If a hit drops timelimit below -13, the next tick ends
	/// the run with gmo2; for example, -9.7 becomes -13.2, then -13.23 after one tick.
	/// </summary>
	public void enemyhit()
	{
		if (gameswitch)
		{
			if (PlayerPrefs.GetInt("mc") == 0)
			{

				Instantiate(enemyhitsound, new Vector3(0f, 0, 0), Quaternion.identity);
			}
			screenbt.transform.position = new Vector3(0f, -2f, 0f);

			timelimit = timelimit - 3.5f;
		}

	}

	/// <summary>
	/// Picks and spawns the next stage, then shows screenbt after one more second of game time.
	/// Random.Range on ints excludes its upper bound, so levelint 14 gives stages 10 to 13. A draw
	/// equal to prevcore starts a fresh wt to draw again, and this instance still goes on to its
	/// wait and shows screenbt.
	/// </summary>
	IEnumerator wt()
	{
		if (gameswitch)
		{

			if (levelint < 71)
			{

				ranstage = Random.Range(levelint - 4, levelint);
			}

			else
			{

				// Once the cap is reached, the whole range 1 to 70 is used.
				ranstage = Random.Range(1, levelint);
			}


			yield return new WaitForSeconds(0.002f);

			// Rejecting a draw equal to prevcore keeps the same stage from spawning twice in a
			// row. Before the cap each range holds four values, so a repeat has at most a 1 in 4
			// chance per draw.
			if (prevcore != ranstage)
			{

				// Each ranstage from 1 to 70 maps to the stage field with the same number, and
				// only one branch can match.
				if (ranstage == 1)
				{
					Instantiate(stage1, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 2)
				{
					Instantiate(stage2, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 3)
				{
					Instantiate(stage3, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 4)
				{
					Instantiate(stage4, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 5)
				{
					Instantiate(stage5, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 6)
				{
					Instantiate(stage6, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 7)
				{
					Instantiate(stage7, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 8)
				{
					Instantiate(stage8, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 9)
				{
					Instantiate(stage9, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 10)
				{
					Instantiate(stage10, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 11)
				{
					Instantiate(stage11, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 12)
				{
					Instantiate(stage12, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 13)
				{
					Instantiate(stage13, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 14)
				{
					Instantiate(stage14, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 15)
				{
					Instantiate(stage15, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 16)
				{
					Instantiate(stage16, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 17)
				{
					Instantiate(stage17, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 18)
				{
					Instantiate(stage18, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 19)
				{
					Instantiate(stage19, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 20)
				{
					Instantiate(stage20, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 21)
				{
					Instantiate(stage21, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 22)
				{
					Instantiate(stage22, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 23)
				{
					Instantiate(stage23, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 24)
				{
					Instantiate(stage24, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 25)
				{
					Instantiate(stage25, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 26)
				{
					Instantiate(stage26, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 27)
				{
					Instantiate(stage27, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 28)
				{
					Instantiate(stage28, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 29)
				{
					Instantiate(stage29, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 30)
				{
					Instantiate(stage30, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 31)
				{
					Instantiate(stage31, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 32)
				{
					Instantiate(stage32, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 33)
				{
					Instantiate(stage33, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 34)
				{
					Instantiate(stage34, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 35)
				{
					Instantiate(stage35, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 36)
				{
					Instantiate(stage36, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 37)
				{
					Instantiate(stage37, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 38)
				{
					Instantiate(stage38, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 39)
				{
					Instantiate(stage39, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 40)
				{
					Instantiate(stage40, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 41)
				{
					Instantiate(stage41, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 42)
				{
					Instantiate(stage42, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 43)
				{
					Instantiate(stage43, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 44)
				{
					Instantiate(stage44, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 45)
				{
					Instantiate(stage45, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 46)
				{
					Instantiate(stage46, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 47)
				{
					Instantiate(stage47, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 48)
				{
					Instantiate(stage48, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 49)
				{
					Instantiate(stage49, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 50)
				{
					Instantiate(stage50, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 51)
				{
					Instantiate(stage51, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 52)
				{
					Instantiate(stage52, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 53)
				{
					Instantiate(stage53, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 54)
				{
					Instantiate(stage54, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 55)
				{
					Instantiate(stage55, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 56)
				{
					Instantiate(stage56, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 57)
				{
					Instantiate(stage57, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 58)
				{
					Instantiate(stage58, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 59)
				{
					Instantiate(stage59, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 60)
				{
					Instantiate(stage60, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 61)
				{
					Instantiate(stage61, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 62)
				{
					Instantiate(stage62, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 63)
				{
					Instantiate(stage63, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 64)
				{
					Instantiate(stage64, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 65)
				{
					Instantiate(stage65, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 66)
				{
					Instantiate(stage66, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 67)
				{
					Instantiate(stage67, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 68)
				{
					Instantiate(stage68, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				if (ranstage == 69)
				{
					Instantiate(stage69, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				// stage70 can only be drawn after the cap, since at levelint 70 the range is 66 to
				// 69.
				if (ranstage == 70)
				{
					Instantiate(stage70, new Vector3(0, 2.5f, 3f), Quaternion.identity);
				}

				// prevcore changes only when a stage was actually spawned.
				prevcore = ranstage;
			}

			else
			{

				// Because prevcore is unchanged, the new wt keeps drawing, one coroutine at a
				// time, until a different stage comes up.
				StartCoroutine(wt());
			}


		}

		// gameswitch is read again after the short wait above, so a run that ended in between does
		// not get screenbt back from this path.
		if (gameswitch)
		{

			yield return new WaitForSeconds(1f);
			screenbt.transform.position = new Vector3(0f, -2f, 0f);
		}

	}

	/// <summary>
	/// Adds 5 to money and writes both money texts. The sum stays in memory until gameover2,
	/// adcontinue or a purchase saves it.
	/// </summary>
	public void MONEYPLUS()
	{

		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(moneysound, new Vector3(0f, 0, 0), Quaternion.identity);
		}
		money = money + 5;
		moneytext1.text = "" + money;
		moneytext2.text = "" + money;
	}

	/// <summary>
	/// Plays the game-over sound, starts the camera shake and end sequence in gameover3, and has
	/// the live player run gmo2 when timelimit is below -13 and gmo otherwise. A run that ends on
	/// the countdown alone stops near -12.03 and gets gmo; an enemyhit late in the stage can push
	/// it past -13.
	/// </summary>
	public void gameover()
	{
		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(gameoversound, new Vector3(0f, 0, 0), Quaternion.identity);
		}

		StartCoroutine(gameover3());

		// The live player is found as tap does, since a run can time out before its first tap.
		pl = GameObject.FindGameObjectWithTag("Player").GetComponent<player>();

		if (timelimit < -13f && pl != null)
		{

			pl.gmo2();

		}
		else
		{

			pl.gmo();
		}

	}

	/// <summary>
	/// Shakes the camera for 8 steps of 0.01 s game time, along x or along y with equal odds, each
	/// step a random offset from -1 to 1. It then waits 3 s of game time, about 0.51 s real, and
	/// either runs gameover2 or moves the camera to x = -11.1.
	/// </summary>
	IEnumerator gameover3()
	{

		if (Random.Range(1, 3) == 2)
		{

			for (int i = 0; i < 8; i++)
			{

				yield return new WaitForSeconds(0.01f);

				cam.gameObject.transform.position = new Vector3(Random.Range(-1f, 1f), 0f, -30F);

			}

		}

		else
		{

			for (int i = 0; i < 8; i++)
			{

				yield return new WaitForSeconds(0.01f);

				cam.gameObject.transform.position = new Vector3(0f, Random.Range(-1f, 1f), -30F);

			}
		}


		// Puts the camera back at the main position so the shake leaves no offset.
		cam.gameObject.transform.position = new Vector3(0f, 0F, -30F);

		yield return new WaitForSeconds(3F);

		// score > 20 means 21 or more, so a run ending at exactly 20 goes straight to gameover2.
		if (score > 20)
		{

			// Only the camera moves on this path. No end screen is built and the run's money is
			// not saved until adcontinue or adcontinuedenied acts.
			cam.gameObject.transform.position = new Vector3(-11.1f, 0f, -30F);
		}
		else
		{

			cam.gameObject.transform.position = new Vector3(0f, 0f, -30F);

			StartCoroutine(gameover2());
		}

	}

	/// <summary>
	/// Builds the end screen. It stops the run music, shows restscreen, hides the in-run objects,
	/// writes the final score, starts menumusic when music is on, saves money and the best score,
	/// and may show an interstitial. After 3.5 s more of game time it writes the score once more
	/// and parks backgroundtime again.
	/// </summary>
	IEnumerator gameover2()
	{

		sound.Stop();

		startint = 0;

		scoretext2.gameObject.transform.position = new Vector3(0, -20, 0f);

		screenbt.transform.position = new Vector3(0, -20, 0f);
		restscreen.gameObject.transform.position = new Vector3(0, 0, 0f);

		// The gameover key is set to 1 here and back to 0 when a run starts or continues.
		PlayerPrefs.SetInt("gameover", 1);

		cam.gameObject.transform.position = new Vector3(0f, 0f, -30F);

		backgroundtime.gameObject.transform.position = new Vector3(0, -20f, 5f);

		endscoretext.text = "" + score;

		musicint = PlayerPrefs.GetInt("mc");

		cam.gameObject.transform.position = new Vector3(0f, 0f, -30F);

		if (musicint == 0)
		{

			musicbt.GetComponent<Image>().sprite = mson;
		}

		else
		{

			musicbt.GetComponent<Image>().sprite = msoff;
		}

		musicint = PlayerPrefs.GetInt("mc");

		if (musicint == 0)
		{

			sound.clip = menumusic;
			sound.Play();
		}

		// gameswitch is cleared here as well, so every path into gameover2 leaves the run stopped.
		gameswitch = false;

		moneytext2.text = "" + money;

		// This is where money collected during the run reaches PlayerPrefs.
		PlayerPrefs.SetInt("money", money);

		// highscore

		if (PlayerPrefs.GetInt("score") != 0)
		{

			highscoretext.text = "best " + PlayerPrefs.GetInt("score");
		}

		// Only a strictly higher score replaces the stored best; a tie leaves it unchanged.
		if (score > PlayerPrefs.GetInt("score"))
		{

			PlayerPrefs.SetInt("score", score);

			endscoretext.text = "" + score;

		}

		// The best is shown after the update above, so a new record shows itself.
		highscoretext.text = "best " + PlayerPrefs.GetInt("score");

		endscoretext.text = "" + score;

		// With ads on, adint counts 1, 2, 3 over three game overs, and the fourth shows an ad if
		// one is ready before resetting to 0. An ad that is not ready still resets the count.
		if (PlayerPrefs.GetInt("NA") == 0)
		{

			if (adint > 2)
			{

				if (Advertisement.IsReady())
				{
					Advertisement.Show();
				}

				adint = 0;

			}

			else
			{

				adint = adint + 1;
			}
		}

		yield return new WaitForSeconds(3F);

		endscoretext.text = "" + score;

		yield return new WaitForSeconds(0.5F);

		backgroundtime.gameObject.transform.position = new Vector3(0, -20f, 5f);

	}

	/// <summary>
	/// Called from the skin view at camera x = 10.4. It shows an ad when one is ready, then adds
	/// 100 to the stored money and saves it at once.
	/// </summary>
	public void watch_ad_and_earn_money()
	{

		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(moneysound, new Vector3(0f, 0, 0), Quaternion.identity);
		}

		cam.gameObject.transform.position = new Vector3(10.4f, 0f, -30F);

		if (Advertisement.IsReady())
		{
			Advertisement.Show();

			cam.gameObject.transform.position = new Vector3(10.4f, 0f, -30F);
		}

		// money is read back from PlayerPrefs first, so the stored amount is the base; for
		// example, 40 stored becomes 140.
		money = PlayerPrefs.GetInt("money");

		money = money + 100;

		PlayerPrefs.SetInt("money", money);

		moneytext2.text = "" + money;

		cam.gameObject.transform.position = new Vector3(10.4f, 0f, -30F);
	}

	/// <summary>
	/// Ends a run that stopped at the x = -11.1 view by running gameover2.
	/// </summary>
	public void adcontinuedenied()
	{

		StartCoroutine(gameover2());

	}

	/// <summary>
	/// Resumes a finished run after an ad; as an iterator it only runs when started with
	/// StartCoroutine. It polls Advertisement.isShowing every 0.02 s of game time, then resets the
	/// countdown, spawns a new player and restarts gamestart. score, levelint and prevcore are kept
	/// and next is not called, so no new stage is spawned here.
	/// </summary>
	public IEnumerator adcontinue()
	{

		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(buttonsound, new Vector3(0f, 0, 0), Quaternion.identity);
		}

		sound.Stop();

		if (musicint == 0)
		{

			sound.clip = playmusic;
			sound.Play();
		}

		// Brings the camera back from x = -11.1 to the main view.
		cam.gameObject.transform.position = new Vector3(0f, 0f, -30F);

		// Resetting adint keeps gameover2 from showing another interstitial soon after this one.
		adint = 0;

		if (PlayerPrefs.GetInt("NA") == 0)
		{   // NA = no ads

			if (Advertisement.IsReady())
			{

				Advertisement.Show();


			}

		}

		// When no ad is shown, as with NA = 1, isShowing is false and the loop exits at once.
		while (true)
		{

			if (Advertisement.isShowing)
			{


				yield return new WaitForSeconds(0.02f);
			}

			else
			{

				break;
			}
		}


		PlayerPrefs.SetInt("gameover", 0);

		timelimit = 0f;

		musicint = PlayerPrefs.GetInt("mc");

		if (musicint == 0)
		{

			// Play is called again after the ad; the clip set above is still playmusic.
			sound.Play();
		}

		usedskin = PlayerPrefs.GetInt("skin");

		// Spawns the new player at the same point as Start and startgame; nothing in this method
		// touches the old player object.
		if (usedskin == 1)
		{
			Instantiate(player1, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 2)
		{
			Instantiate(player2, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 3)
		{
			Instantiate(player3, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 4)
		{
			Instantiate(player4, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 5)
		{
			Instantiate(player5, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 6)
		{
			Instantiate(player6, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 7)
		{
			Instantiate(player7, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 8)
		{
			Instantiate(player8, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 9)
		{
			Instantiate(player9, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 10)
		{
			Instantiate(player10, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 11)
		{
			Instantiate(player11, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 12)
		{
			Instantiate(player12, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 13)
		{
			Instantiate(player13, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 14)
		{
			Instantiate(player14, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 15)
		{
			Instantiate(player15, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 16)
		{
			Instantiate(player16, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 17)
		{
			Instantiate(player17, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 18)
		{
			Instantiate(player18, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 19)
		{
			Instantiate(player19, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 20)
		{
			Instantiate(player20, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 21)
		{
			Instantiate(player21, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 22)
		{
			Instantiate(player22, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 23)
		{
			Instantiate(player23, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 24)
		{
			Instantiate(player24, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 25)
		{
			Instantiate(player25, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 26)
		{
			Instantiate(player26, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 27)
		{
			Instantiate(player27, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 28)
		{
			Instantiate(player28, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 29)
		{
			Instantiate(player29, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		if (usedskin == 30)
		{
			Instantiate(player30, new Vector3(0f, -3.2f, 0f), Quaternion.identity);
		}

		// The run's coins are saved first, since no game over has saved them.
		PlayerPrefs.SetInt("money", money);

		money = PlayerPrefs.GetInt("money");

		restscreen.gameObject.transform.position = new Vector3(0, -20, 0f);
		startmenue.gameObject.transform.position = new Vector3(0, -20, 0f);

		// Set before gamestart starts, because its loop exits at once while the flag is false.
		gameswitch = true;

		StartCoroutine(gamestart());

		// Here scoretext2 goes to z = -20, while the start methods place it at z = 20.
		scoretext2.gameObject.transform.position = new Vector3(0, 0, -20f);

		moneytext2gameobject.gameObject.transform.position = new Vector3(-1.1f, 4.6f, 3F);


	}

	public void rest()
	{

		startgame();
	}

	/// <summary>
	/// Toggles mc between 0 (on) and 1 (off) and updates the button sprite and the music source.
	/// Turning music on plays menumusic even during a run. The button sound plays only when the new
	/// state is on, since every sound effect checks mc == 0.
	/// </summary>
	public void music()
	{

		musicint = PlayerPrefs.GetInt("mc");

		if (musicint == 0)
		{

			PlayerPrefs.SetInt("mc", 1);

			musicbt.GetComponent<Image>().sprite = msoff;

			sound.Stop();

		}
		else
		{

			PlayerPrefs.SetInt("mc", 0);

			musicbt.GetComponent<Image>().sprite = mson;

			sound.clip = menumusic;
			sound.Play();
		}

		// musicint follows the new state, since adcontinue reads it before it reads "mc" again.
		musicint = PlayerPrefs.GetInt("mc");

		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(buttonsound, new Vector3(0f, 0, 0), Quaternion.identity);
		}
	}

	/// <summary>
	/// Returns from the skin view to the end screen: it writes the money text, moves the camera to
	/// the main view and puts restscreen back at the origin.
	/// </summary>
	public void back()
	{

		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(buttonsound, new Vector3(0f, 0, 0), Quaternion.identity);
		}

		moneytext2.text = "" + money;

		cam.gameObject.transform.position = new Vector3(0, 0, -30);

		restscreen.gameObject.transform.position = new Vector3(0, 0, 0f);
	}

	/// <summary>
	/// Starts score sharing: it saves a screenshot, waits 0.8 s of game time and starts the login.
	/// As an iterator, it must be started with StartCoroutine.
	/// </summary>
	public IEnumerator waitforasecond()
	{
		// screenshotint is a string, so + 1 appends the character 1 instead of counting; each call
		// makes the suffix one character longer, for example 1 becomes 11.
		screenshotint = screenshotint + 1;
		// The suffix goes after the .png extension, and LoginCompleteWithCompose builds its image
		// URI with the same name.
		ScreenCapture.CaptureScreenshot("Screenshot.png" + screenshotint);
		yield return new WaitForSeconds(0.8f);

		startLogin();
	}
	/// <summary>
	/// Initializes the Twitter kit and logs in. On success the session goes to
	/// LoginCompleteWithCompose; on failure only the error message is logged.
	/// </summary>
	public void startLogin()
	{
		Debug.Log("startLogin()");

		Twitter.Init();
		Twitter.LogIn(LoginCompleteWithCompose, (error) =>
		{
			Debug.Log(error.message);
		});
	}

	/// <summary>
	/// Another success handler, which asks for the account email before composing;
	/// RequestEmailComplete then composes with Twitter.Session.
	/// </summary>
	public void LoginCompleteWithEmail(TwitterSession session)
	{
		Debug.Log("LoginCompleteWithEmail()");

		Twitter.RequestEmail(session, RequestEmailComplete, (error) =>
		{
			Debug.Log(error.message);
		});
	}

	public void RequestEmailComplete(string email)
	{
		Debug.Log("email=" + email);

		LoginCompleteWithCompose(Twitter.Session);
	}

	/// <summary>
	/// Composes a post with the score and the screenshot. The capture here reuses the name from
	/// waitforasecond, whose own capture was taken at least 0.8 s of game time earlier, and the URI
	/// looks for that name under Application.persistentDataPath.
	/// </summary>
	public void LoginCompleteWithCompose(TwitterSession session)

	{
		ScreenCapture.CaptureScreenshot("Screenshot.png" + screenshotint);

		Debug.Log("Screenshot location=" + Application.persistentDataPath + "/Screenshot.png" + screenshotint);

		string imageUri = "file://" + Application.persistentDataPath + "/Screenshot.png" + screenshotint;

		// The hashtag array has a single element that holds all three tags.
		Twitter.Compose(session, imageUri, "I got a score of " + score + " in GAPS", new string[] { "#GAPS #IXLERA #game" }, (tweetId) =>
		{
			Debug.Log("Tweet Success, tweetId=" + tweetId);
		}, (error) =>
		{
			Debug.Log("Tweet Failed " + error.message);
		}, () =>
		{
			Debug.Log("Compose cancelled");
		});
	}







	/// <summary>
	/// Records the removal of ads in the NA key and parks its object. Start reads NA to keep that
	/// object parked, and gameover2 and adcontinue read it to skip ads.
	/// </summary>
	public void NOADS()
	{

		PlayerPrefs.SetInt("NA", 1);

		no_ads_object.transform.position = new Vector3(0, -200, 0);
	}

	/// <summary>
	/// Plays the button sound and opens a fixed store page through Application.OpenURL.
	/// </summary>
	public void download()
	{
		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(buttonsound, new Vector3(0f, 0, 0), Quaternion.identity);
		}

		Application.OpenURL("https://play.google.com/store/apps/details?id=com.ixlera.BOUNCE");
	}

	/// <summary>
	/// Opens the skin view by moving the camera to x = 10.4 and hiding restscreen, then redraws
	/// every tile from PlayerPrefs. Skin 1 is always owned; skin N from 2 to 30 is owned when its
	/// skinN key is 1. An owned tile shows chosen when its number equals the skin key and unlocked
	/// otherwise; an unowned tile shows locked.
	/// </summary>
	public void skin()
	{

		if (PlayerPrefs.GetInt("mc") == 0)
		{

			Instantiate(buttonsound, new Vector3(0f, 0, 0), Quaternion.identity);
		}


		moneytext1.text = "" + money;

		moneytext2.text = "" + money;

		cam.gameObject.transform.position = new Vector3(10.4f, 0f, -30F);

		restscreen.gameObject.transform.position = new Vector3(0f, -20f, 0f);

		// Skin 1 has no ownership key, so its tile can only be chosen or unlocked.
		if (PlayerPrefs.GetInt("skin") == 1)
		{

			skintx1.GetComponent<Image>().sprite = chosen;
		}

		else
		{

			skintx1.GetComponent<Image>().sprite = unlocked;
		}

		// Tiles 2 to 30 repeat this test. Each key name, skintx field and skin number must match,
		// or the wrong tile gets marked.
		if (PlayerPrefs.GetInt("skin2") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 2)
			{

				skintx2.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx2.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx2.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin3") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 3)
			{

				skintx3.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx3.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx3.GetComponent<Image>().sprite = locked;
		}

		if (PlayerPrefs.GetInt("skin4") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 4)
			{

				skintx4.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx4.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx4.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin5") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 5)
			{

				skintx5.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx5.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx5.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin6") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 6)
			{

				skintx6.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx6.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx6.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin7") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 7)
			{

				skintx7.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx7.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx7.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin8") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 8)
			{

				skintx8.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx8.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx8.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin9") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 9)
			{

				skintx9.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx9.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx9.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin10") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 10)
			{

				skintx10.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx10.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx10.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin11") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 11)
			{

				skintx11.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx11.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx11.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin12") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 12)
			{

				skintx12.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx12.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx12.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin13") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 13)
			{

				skintx13.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx13.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx13.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin14") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 14)
			{

				skintx14.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx14.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx14.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin15") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 15)
			{

				skintx15.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx15.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx15.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin16") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 16)
			{

				skintx16.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx16.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx16.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin17") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 17)
			{

				skintx17.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx17.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx17.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin18") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 18)
			{

				skintx18.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx18.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx18.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin19") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 19)
			{

				skintx19.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx19.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx19.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin20") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 20)
			{

				skintx20.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx20.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx20.GetComponent<Image>().sprite = locked;
		}


		if (PlayerPrefs.GetInt("skin21") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 21)
			{

				skintx21.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx21.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx21.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin22") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 22)
			{

				skintx22.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx22.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx22.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin23") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 23)
			{

				skintx23.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx23.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx23.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin24") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 24)
			{

				skintx24.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx24.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx24.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin25") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 25)
			{

				skintx25.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx25.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx25.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin26") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 26)
			{

				skintx26.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx26.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx26.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin27") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 27)
			{

				skintx27.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx27.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx27.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin28") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 28)
			{

				skintx28.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx28.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx28.GetComponent<Image>().sprite = locked;
		}



		if (PlayerPrefs.GetInt("skin29") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 29)
			{

				skintx29.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx29.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx29.GetComponent<Image>().sprite = locked;
		}



		// Last tile. A skin beyond 30 would need its own field, a block here, a choose method and
		// a player prefab, since none of these are looped.
		if (PlayerPrefs.GetInt("skin30") == 1)
		{

			if (PlayerPrefs.GetInt("skin") == 30)
			{

				skintx30.GetComponent<Image>().sprite = chosen;
			}

			else
			{

				skintx30.GetComponent<Image>().sprite = unlocked;
			}
		}

		else
		{

			skintx30.GetComponent<Image>().sprite = locked;
		}



	}

	/// <summary>
	/// Skin 1 costs nothing, so choosing it only writes the skin key and redraws.
	/// </summary>
	public void skin1choose()
	{

		PlayerPrefs.SetInt("skin", 1);

		skin();
	}

	/// <summary>
	/// Buys or selects skin 2. When it is not owned and money &gt; 99, which means at least 100, it
	/// marks skin2 owned, selects it, takes 100 and saves the balance at once; for example, 130
	/// leaves 30. With 99 or less nothing happens, not even a redraw. An owned skin is just
	/// selected.
	/// </summary>
	public void skin2choose()
	{

		// GetInt returns 0 for a key that was never set, so a skin that was never bought reads as
		// 0 here.
		if (PlayerPrefs.GetInt("skin2") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin2", 1);

				// Only the skin key changes; the player in the scene keeps its look until Start,
				// startgame or adcontinue spawns the next one.
				PlayerPrefs.SetInt("skin", 2);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 2);

			skin();
		}
	}


	public void skin3choose()
	{

		if (PlayerPrefs.GetInt("skin3") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin3", 1);

				PlayerPrefs.SetInt("skin", 3);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 3);

			skin();
		}
	}


	public void skin4choose()
	{

		if (PlayerPrefs.GetInt("skin4") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin4", 1);

				PlayerPrefs.SetInt("skin", 4);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 4);

			skin();
		}
	}


	public void skin5choose()
	{

		if (PlayerPrefs.GetInt("skin5") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin5", 1);

				PlayerPrefs.SetInt("skin", 5);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 5);

			skin();
		}
	}


	public void skin6choose()
	{

		if (PlayerPrefs.GetInt("skin6") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin6", 1);

				PlayerPrefs.SetInt("skin", 6);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 6);

			skin();
		}
	}


	public void skin7choose()
	{

		if (PlayerPrefs.GetInt("skin7") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin7", 1);

				PlayerPrefs.SetInt("skin", 7);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 7);

			skin();
		}
	}


	public void skin8choose()
	{

		if (PlayerPrefs.GetInt("skin8") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin8", 1);

				PlayerPrefs.SetInt("skin", 8);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 8);

			skin();
		}
	}


	public void skin9choose()
	{

		if (PlayerPrefs.GetInt("skin9") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin9", 1);

				PlayerPrefs.SetInt("skin", 9);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 9);

			skin();
		}
	}

	/// <summary>
	/// Same price and flow as skin2choose. The 100 and the 99 are written into each method rather
	/// than read from one place.
	/// </summary>
	public void skin10choose()
	{

		if (PlayerPrefs.GetInt("skin10") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin10", 1);

				PlayerPrefs.SetInt("skin", 10);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 10);

			skin();
		}
	}

	public void skin11choose()
	{

		if (PlayerPrefs.GetInt("skin11") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin11", 1);

				PlayerPrefs.SetInt("skin", 11);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 11);

			skin();
		}
	}

	public void skin12choose()
	{

		if (PlayerPrefs.GetInt("skin12") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin12", 1);

				PlayerPrefs.SetInt("skin", 12);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 12);

			skin();
		}
	}

	public void skin13choose()
	{

		if (PlayerPrefs.GetInt("skin13") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin13", 1);

				PlayerPrefs.SetInt("skin", 13);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 13);

			skin();
		}
	}
	public void skin14choose()
	{

		if (PlayerPrefs.GetInt("skin14") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin14", 1);

				PlayerPrefs.SetInt("skin", 14);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 14);

			skin();
		}
	}

	public void skin15choose()
	{

		if (PlayerPrefs.GetInt("skin15") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin15", 1);

				PlayerPrefs.SetInt("skin", 15);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 15);

			skin();
		}
	}

	public void skin16choose()
	{

		if (PlayerPrefs.GetInt("skin16") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin16", 1);

				PlayerPrefs.SetInt("skin", 16);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 16);

			skin();
		}
	}

	public void skin17choose()
	{

		if (PlayerPrefs.GetInt("skin17") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin17", 1);

				PlayerPrefs.SetInt("skin", 17);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 17);

			skin();
		}
	}



	/// <summary>
	/// The skin18 key written here is the one skin() tests before marking tile skintx18.
	/// </summary>
	public void skin18choose()
	{

		if (PlayerPrefs.GetInt("skin18") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin18", 1);

				PlayerPrefs.SetInt("skin", 18);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 18);

			skin();
		}
	}


	public void skin19choose()
	{

		if (PlayerPrefs.GetInt("skin19") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin19", 1);

				PlayerPrefs.SetInt("skin", 19);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 19);

			skin();
		}
	}


	public void skin20choose()
	{

		if (PlayerPrefs.GetInt("skin20") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin20", 1);

				PlayerPrefs.SetInt("skin", 20);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 20);

			skin();
		}
	}

	public void skin21choose()
	{

		if (PlayerPrefs.GetInt("skin21") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin21", 1);

				PlayerPrefs.SetInt("skin", 21);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 21);

			skin();
		}
	}


	public void skin22choose()
	{

		if (PlayerPrefs.GetInt("skin22") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin22", 1);

				PlayerPrefs.SetInt("skin", 22);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 22);

			skin();
		}
	}


	public void skin23choose()
	{

		if (PlayerPrefs.GetInt("skin23") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin23", 1);

				PlayerPrefs.SetInt("skin", 23);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 23);

			skin();
		}
	}


	public void skin24choose()
	{

		if (PlayerPrefs.GetInt("skin24") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin24", 1);

				PlayerPrefs.SetInt("skin", 24);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 24);

			skin();
		}
	}


	public void skin25choose()
	{

		if (PlayerPrefs.GetInt("skin25") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin25", 1);

				PlayerPrefs.SetInt("skin", 25);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 25);

			skin();
		}
	}


	public void skin26choose()
	{

		if (PlayerPrefs.GetInt("skin26") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin26", 1);

				PlayerPrefs.SetInt("skin", 26);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 26);

			skin();
		}
	}


	public void skin27choose()
	{

		if (PlayerPrefs.GetInt("skin27") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin27", 1);

				PlayerPrefs.SetInt("skin", 27);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 27);

			skin();
		}
	}


	public void skin28choose()
	{

		if (PlayerPrefs.GetInt("skin28") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin28", 1);

				PlayerPrefs.SetInt("skin", 28);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 28);

			skin();
		}
	}


	public void skin29choose()
	{

		if (PlayerPrefs.GetInt("skin29") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin29", 1);

				PlayerPrefs.SetInt("skin", 29);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 29);

			skin();
		}
	}

	/// <summary>
	/// Last of the purchase methods; the skin30 key it writes is the one skin() reads for tile
	/// skintx30.
	/// </summary>
	public void skin30choose()
	{

		if (PlayerPrefs.GetInt("skin30") == 0)
		{

			if (money > 99)
			{

				PlayerPrefs.SetInt("skin30", 1);

				PlayerPrefs.SetInt("skin", 30);

				money = money - 100;

				PlayerPrefs.SetInt("money", money);

				skin();
			}
		}

		else
		{

			PlayerPrefs.SetInt("skin", 30);

			skin();
		}
	}
}
