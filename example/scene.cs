// The start: does the engine's part for the game script and no more. It builds the scene in code,
// with no art, calls Start, then reads one call a line from standard input and prints what a
// player would see after each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using TwitterKit.Unity;
using UnityEngine;
using UnityEngine.UI;

public static class scene
{
	public static void Main()
	{
		game g = load();
		Console.WriteLine(show(g));

		string line;

		while ((line = Console.ReadLine()) != null)
		{
			call(g, line);
			Console.WriteLine(show(g));
		}
	}

	// A new scene takes the place of the last one: the game with its audio source, an object for
	// each of its GameObject fields, a text for each Text field and a named sprite or clip for
	// each of those fields. Then Start is called as the engine does.
	public static game load()
	{
		foreach (GameObject old in new List<GameObject>(GameObject.live))
		{
			UnityEngine.Object.Destroy(old);
		}

		GameObject root = new GameObject("game");
		root.AddComponent<AudioSource>();
		game g = root.AddComponent<game>();

		foreach (FieldInfo field in typeof(game).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			string name = field.Name;

			if (field.FieldType == typeof(GameObject))
			{
				bool skin = name.StartsWith("player");
				bool stage = name.StartsWith("stage");
				GameObject one = new GameObject(name, skin || stage);

				if (skin)
				{
					one.AddComponent<player>();
					one.tag = "Player";
				}

				if (stage)
				{
					one.tag = "core";
				}

				if (name == "musicbt" || name.StartsWith("skintx"))
				{
					one.AddComponent<Image>();
				}

				if (name == "bc")
				{
					one.AddComponent<SpriteRenderer>();
				}

				field.SetValue(g, one);
			}

			if (field.FieldType == typeof(Text))
			{
				field.SetValue(g, new GameObject(name).AddComponent<Text>());
			}

			if (field.FieldType == typeof(Sprite))
			{
				field.SetValue(g, new Sprite { name = name });
			}

			if (field.FieldType == typeof(AudioClip))
			{
				field.SetValue(g, new AudioClip { name = name });
			}
		}

		typeof(game).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, null);
		return g;
	}

	// "wait N" lets N scaled seconds pass. A public method's name calls it as its button or the
	// scene would; one that returns IEnumerator is started as a coroutine, and the sign-in
	// service hands its session to the methods that take one.
	public static void call(game g, string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float seconds;

		if (words.Length == 0)
		{
			return;
		}

		if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
		{
			Time.pass(seconds);
			return;
		}

		// NOADS is the store's call after a purchase, and there is no store here.
		if (words[0] == "NOADS")
		{
			Console.WriteLine("no purchase was made: this example has no store");
			return;
		}

		MethodInfo method = typeof(game).GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

		if (method == null)
		{
			Console.WriteLine("no such call: " + line);
			return;
		}

		ParameterInfo[] inputs = method.GetParameters();
		object[] values = new object[inputs.Length];

		for (int i = 0; i < inputs.Length; i++)
		{
			values[i] = inputs[i].ParameterType == typeof(TwitterSession) ? Twitter.Session : string.Join(" ", words, 1, words.Length - 1);
		}

		object result = method.Invoke(g, values);

		if (result is IEnumerator)
		{
			g.StartCoroutine((IEnumerator)result);
		}
	}

	// One short line: the camera, the panels on screen, the texts, the music and its button, the
	// live player and stage, and on the skin screen each tile as c(hosen), u(nlocked), l(ocked)
	// or - (not shown yet).
	public static string show(game g)
	{
		string panels = "";

		if (g.startmenue.transform.position.y > -10f)
		{
			panels = panels + " menu";
		}

		if (g.restscreen.transform.position.y > -10f)
		{
			panels = panels + " results";
		}

		if (g.screenbt.transform.position.y > -10f)
		{
			panels = panels + " tap";
		}

		GameObject one = GameObject.FindGameObjectWithTag("Player");
		GameObject stage = GameObject.FindGameObjectWithTag("core");

		string text = "camera " + number(g.cam.transform.position.x) + "," + number(g.cam.transform.position.y)
			+ " | on:" + panels
			+ " | score " + g.scoretext.text + " | coins " + g.moneytext1.text + " " + g.moneytext2.text
			+ " | end " + g.endscoretext.text + " | " + g.highscoretext.text
			+ " | music " + (g.sound.isPlaying ? g.sound.clip.name : "none") + " " + g.musicbt.GetComponent<Image>().sprite.name
			+ " | player " + (one == null ? "none" : one.name + " " + number(one.transform.position.y))
			+ " | stage " + (stage == null ? "none" : stage.name);

		if (g.cam.transform.position.x == 10.4f)
		{
			text = text + " | skins ";

			for (int i = 1; i <= 30; i++)
			{
				text = text + (tile(g, i) == null ? '-' : tile(g, i).name[0]);
			}
		}

		return text;
	}

	// The sprite on the tile of that skin.
	public static Sprite tile(game g, int skin)
	{
		return ((GameObject)typeof(game).GetField("skintx" + skin).GetValue(g)).GetComponent<Image>().sprite;
	}

	static string number(float value)
	{
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
