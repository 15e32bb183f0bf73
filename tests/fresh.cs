using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene and one clock, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class fresh
{
	// The example's scene, started on a new persistent folder.
	public static game start()
	{
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
		return scene.load();
	}

	// A second start on the same folder, as the next launch of the game.
	public static game again()
	{
		return scene.load();
	}

	// A run taken past a score of 20, to its game over.
	public static void past_20(game g)
	{
		for (int i = 0; i < 21; i++)
		{
			g.next();
			Time.pass(0.05f);
		}

		Time.pass(45f);
	}

	// What the action printed.
	public static string output(Action action)
	{
		TextWriter before = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);

		try
		{
			action();
		}
		finally
		{
			Console.SetOut(before);
		}

		return printed.ToString();
	}

	// The live objects made from the prefab of that name.
	public static int count(string prefab)
	{
		return GameObject.live.FindAll(one => one.name == prefab + "(Clone)").Count;
	}
}
