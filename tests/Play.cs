using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is global, as Unity's is: one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts games through the example's scenes, as the player would on a device.</summary>
static class Play
{
	/// <summary>A device with these PlayerPrefs saved (pairs of key and int, float or string), on scene 0.</summary>
	public static Game Start(params object[] prefs)
	{
		return StartWith("GameController", prefs);
	}

	public static Game StartWith(string hud, params object[] prefs)
	{
		Engine.Reset();
		UnityEngine.Random.InitState(1);
		for (int i = 0; i < prefs.Length; i += 2)
		{
			string key = (string)prefs[i];
			if (prefs[i + 1] is int) PlayerPrefs.SetInt(key, (int)prefs[i + 1]);
			else if (prefs[i + 1] is float) PlayerPrefs.SetFloat(key, (float)prefs[i + 1]);
			else PlayerPrefs.SetString(key, (string)prefs[i + 1]);
		}
		return new Game(hud);
	}

	/// <summary>A game past the start reward (silver 50, gold 30, energy 85, five of each item).</summary>
	public static Game Collected(params object[] prefs)
	{
		Game game = Start(prefs);
		game.Do("tap MainMenuUI.OnCollectOneTime", "wait 2");
		return game;
	}

	/// <summary>Level n started as a saved game does: LevelCount set and the loading panel due.</summary>
	public static Game Level(int n, string hud = "GameController", params object[] prefs)
	{
		Game game = StartWith(hud, new object[] { "LevelCount", n, "InGameL", 1, "pri", -1, "startReward", -1 }.Concat(prefs).ToArray());
		game.Do("wait 3.1");
		Assert.Equal(1, Engine.loadedScene);
		return game;
	}

	public static Game Do(this Game game, params string[] commands)
	{
		foreach (string command in commands) game.Run(command);
		return game;
	}

	public static bool On(this Game game, string name)
	{
		return game.Object(name).activeInHierarchy;
	}

	public static int Int(string key) { return PlayerPrefs.GetInt(key); }

	public static string Text(this Game game, string name)
	{
		return game.Object(name).GetComponent<UnityEngine.UI.Text>().text;
	}

	public static bool Recorded(string what) { return Engine.records.Contains(what); }
}
