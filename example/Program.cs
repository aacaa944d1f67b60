// Plays Unity's part for the scripts: loads scene 0, runs frames and turns typed commands into the
// player's taps, printing after each what the scripts changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Game
{
	/// <summary>
	/// Printed for any command that matches no branch of Run, including a known verb with a bad
	/// argument such as "hurt ten", and by Tap when no such public method exists.
	/// </summary>
	const string Usage = "commands: tap Class.Method | key Escape | wait SECONDS | shoot | shoot head | hurt N | show";
	/// <summary>
	/// Prefs as invariant text, taken as a baseline before each command; Changes prints every key
	/// whose text is new or differs from it.
	/// </summary>
	Dictionary<string, string> prefs;
	/// <summary>
	/// Active flag of each scene object at the last Snapshot; objects created after it are not in
	/// it, so Shown never reports them.
	/// </summary>
	Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
	Dictionary<Text, string> texts = new Dictionary<Text, string>();
	int records;
	readonly StringBuilder output = new StringBuilder();
	/// <summary>What loading scene 0 and its first frame changed.</summary>
	public readonly string opening;

	/// <summary>Loads scene 0 and runs its first frame, on the PlayerPrefs as they are (or as the file has them).</summary>
	public Game(string hud = "GameController", string prefsFile = null)
	{
		// A path whose file is missing starts from the prefs in memory, and Main still saves to
		// that path at exit.
		if (prefsFile != null && File.Exists(prefsFile)) PlayerPrefs.Load(prefsFile);
		// Baseline for the opening, so it lists every pref set while the scene loads and during
		// its first frame.
		prefs = Prefs();
		Scenes.hud = hud;
		Scenes.Register();
		// Runs at the end of every LoadScene, including one a script requests with
		// Application.LoadLevel during a frame: it first prints what changed on the old scene's
		// objects, then snapshots the new scene so later diffs compare against it.
		Engine.sceneLoaded = () => { Shown(); Line("scene " + Engine.loadedScene + " loaded"); Snapshot(); };
		Engine.LoadScene(0);
		Engine.Frame();
		opening = Changes();
	}

	public T Find<T>() where T : Component
	{
		return Engine.Objects.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	public GameObject Object(string name) { return Engine.Objects.FirstOrDefault(o => o.name == name); }

	/// <summary>Carries out one command, at least one frame, and returns what it changed.</summary>
	public string Run(string command)
	{
		output.Clear();
		Snapshot();
		prefs = Prefs();
		records = Engine.records.Count;
		// Empty entries are dropped, so repeated spaces do no harm; words past the second are
		// ignored by every verb but show, which must stand alone.
		string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words[0] : "";
		string arg = words.Length > 1 ? words[1] : "";
		float number;
		LevelStandIn level = Find<LevelStandIn>();
		// Only the first two dot-separated parts count: "tap A.B.C" taps method B of class A.
		if (verb == "tap" && arg.Contains('.')) Tap(arg.Split('.')[0], arg.Split('.')[1]);
		else if (verb == "key" && arg == "Escape") { Input.Press(KeyCode.Escape); Engine.Frame(); }
		else if (verb == "wait" && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) Engine.RunSeconds(number);
		else if (verb == "shoot" && level != null && (arg == "" || arg == "head")) { level.Shoot(arg == "head"); Engine.Frame(); }
		else if (verb == "hurt" && level != null && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) { level.Hurt(number); Engine.Frame(); }
		else if (verb == "show" && words.Length == 1) { Show(); return output.ToString(); }
		else { Line(Usage); return output.ToString(); }
		return Changes();
	}

	/// <summary>
	/// Prints the Engine.records added since the last print and the object and text changes, then
	/// each pref that is new or whose text changed, e.g. "prefs: EnemyKilled = 1 (was 0)" after a
	/// shot; a new key gets no "(was ...)", and a deleted key is not reported.
	/// </summary>
	string Changes()
	{
		Shown();
		foreach (KeyValuePair<string, string> p in Prefs())
		{
			string old;
			if (!prefs.TryGetValue(p.Key, out old) || old != p.Value) Line("prefs: " + p.Key + " = " + p.Value + (old == null ? "" : " (was " + old + ")"));
		}
		return output.ToString();
	}

	void Tap(string className, string methodName)
	{
		// GetType needs the full name, namespace included, and looks only in the scripts'
		// assembly.
		Type type = typeof(MainMenuUI).Assembly.GetType(className);
		MethodInfo method = type == null ? null : type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
		// Hidden objects are searched too, so a method on a closed panel can still be tapped.
		Component script = type == null ? null : Engine.Objects.Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null);
		if (method == null) { Line(Usage); return; }
		if (script == null) { Line("no " + className + " in this scene"); return; }
		// An exception thrown inside the method is printed, and the frame below still runs.
		try { method.Invoke(script, null); }
		catch (TargetInvocationException e) { Line("error: " + e.InnerException.Message); }
		Engine.Frame();
	}

	void Line(string text) { output.AppendLine(text); }

	static Dictionary<string, string> Prefs()
	{
		// Values become invariant text, so they compare the same way on every run: "hurt 10" from
		// 100 prints "PlayerHealth = 90 (was 100)".
		return PlayerPrefs.All.ToDictionary(p => p.Key, p => Convert.ToString(p.Value, CultureInfo.InvariantCulture));
	}

	void Snapshot()
	{
		shown = Engine.Objects.ToDictionary(o => o, o => o.activeSelf);
		texts = Engine.Objects.Select(o => o.GetComponent<Text>()).Where(t => t != null).ToDictionary(t => t, t => t.text);
	}

	// Prints what the stand-ins recorded and the objects and texts of this scene that changed.
	void Shown()
	{
		foreach (string record in Engine.records.Skip(records)) Line(record);
		records = Engine.records.Count;
		foreach (KeyValuePair<GameObject, bool> o in shown)
			if (o.Key.activeSelf != o.Value) Line((o.Value ? "off: " : "on: ") + o.Key.name);
		foreach (KeyValuePair<Text, string> t in texts)
			if (t.Key.text != t.Value) Line("text: " + t.Key.gameObject.name + " = \"" + t.Key.text + "\"");
	}

	void Show()
	{
		Line("scene " + Engine.loadedScene + ", timeScale " + Time.timeScale + ", volume " + AudioListener.volume);
		foreach (KeyValuePair<string, string> p in Prefs()) Line("prefs: " + p.Key + " = " + p.Value);
		foreach (GameObject o in Engine.Objects.Where(o => o.activeInHierarchy && o.tag != "Flesh")) Line("active: " + o.name);
		foreach (Text t in Engine.Objects.Select(o => o.GetComponent<Text>()).Where(t => t != null)) Line("text: " + t.gameObject.name + " = \"" + t.text + "\"");
	}

	public static void Main(string[] args)
	{
		// Argument order is free: "InGameUI" picks that HUD, and the first argument that is
		// neither HUD name is the prefs file.
		string hud = args.Contains("InGameUI") ? "InGameUI" : "GameController";
		string prefsFile = args.FirstOrDefault(a => a != "InGameUI" && a != "GameController");
		Game game = new Game(hud, prefsFile);
		Console.Write(game.opening);
		Console.Write(game.Run("show"));
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Blank lines are skipped without running a frame; other lines are echoed before their
			// output.
			if (line.Trim() == "") continue;
			Console.WriteLine("> " + line.Trim());
			Console.Write(game.Run(line));
		}
		// Saved only when a path was given, creating the file if it was missing.
		if (prefsFile != null) PlayerPrefs.Save(prefsFile);
	}
}
