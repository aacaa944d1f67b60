// Builds the two scenes as Unity would load them: one object per script, the Inspector fields that
// name the same panel pointed at one object, every other field a blank placeholder named after it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Register hands Menu and Level to Engine as build indexes 0 and 1; each builder creates its named
/// objects first and only then Fills the scripts' public fields, because shared fields look those
/// objects up by name.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Picks scene 1's HUD script: "InGameUI" builds InGameUI, and any other value builds
	/// GameController with a CountDown.
	/// </summary>
	public static string hud = "GameController";

	// Objects shared by several fields, by the name the scene gives them.
	static readonly Dictionary<string, string> shared = new Dictionary<string, string>
	{
		{ "MainUIController.Main1", "MainPanel" }, { "MainMenuUI.MainPanel1", "MainPanel" }, { "LevelController.frontMain", "MainPanel" }, { "WeaponController.main1", "MainPanel" },
		{ "MainUIController.MainS", "MainS" }, { "WeaponController.mainS", "MainS" }, { "WeaponUpgradation.mainS", "MainS" },
		{ "MainMenuUI.LevelPanel", "LevelController" }, { "LevelController.levelMain", "LevelController" }, { "MissionController.levelPanel", "LevelController" },
		{ "MainUIController.MissionPanel", "MissionController" }, { "LevelController.missionPanel", "MissionController" }, { "MissionController.missionPanel", "MissionController" }, { "WeaponUpgradation.mission", "MissionController" },
		{ "MainUIController.LoadingPanel", "LoadingController" }, { "MissionController.LoadingCont", "LoadingController" },
		{ "MissionController.weaponUpgradation", "WeaponUpgradation" }, { "WeaponController.weaponUpgrade", "WeaponUpgradation" }, { "WeaponController.RupgradePanel", "WeaponUpgradation" }, { "WeaponUpgradation.weaponUpPanel", "WeaponUpgradation" },
		{ "MainMenuUI.shopPanel", "WeaponController" }, { "WeaponController.weaponBuyPanel", "WeaponController" }, { "WeaponUpgradation.weaponBuyPanel", "WeaponController" },
		{ "MainMenuUI.spinPanel", "SpinWheel" },
		{ "MainUIController.playerFriend", "FriendAnimations" }, { "MissionController.playerFriend", "FriendAnimations" },
		{ "GameController.spawner", "EnemiesSpawn" }, { "InGameUI.spawner", "EnemiesSpawn" },
	};

	// Placeholders that are on screen when the scene opens; every other one starts hidden.
	static readonly string[] shownAtStart = { "LevelController.chapter1", "LevelController.rightButton", "LevelController.locks", "MainMenuUI.backGroundMusic", "MainMenuUI.MainScript", "GameController.InGameUI", "InGameUI.InGameU" };
	/// <summary>
	/// These placeholders get an Animator; the match is on the full name, so an array element never
	/// gets one.
	/// </summary>
	static readonly string[] animated = { "MainMenuUI.settingPanel", "MainMenuUI.dailyBonus", "MainMenuUI.creditPanel", "InGameUI.silverAnim" };

	// Arrays are as long as the scripts index them; the others hold five.
	static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
	{
		{ "L1enemySpawnPoints", 12 }, { "L2enemySpawnPoints", 14 }, { "L3enemySpawnPoints", 16 }, { "L4enemySpawnPoints", 5 }, { "L5enemySpawnPoints", 22 }, { "L6enemySpawnPoints", 24 },
		{ "glass1", 3 }, { "glass2", 3 }, { "glass3", 3 }, { "glass4", 3 }, { "glass5", 3 }, { "receiveButton", 7 }, { "awardedButton", 7 }, { "locks", 29 }, { "text", 29 }, { "weapons", 20 },
	};

	public static void Register()
	{
		Engine.RegisterScene(0, Menu);
		Engine.RegisterScene(1, Level);
	}

	static void Menu()
	{
		Camera();
		// Both panels are built hidden and before the scripts, because fields of several scripts
		// point at them.
		Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>
		{
			{ "MainPanel", Hidden(new GameObject("MainPanel")) },
			{ "MainS", Hidden(new GameObject("MainS")) },
		};
		Type[] shown = { typeof(MainUIController), typeof(MainMenuUI), typeof(RewardedVid), typeof(EnergyTimer), typeof(VideoTime), typeof(settingRotation) };
		Type[] later = { typeof(LevelController), typeof(MissionController), typeof(WeaponController), typeof(WeaponUpgradation), typeof(SpinWheel), typeof(LoadingController), typeof(FriendAnimations) };
		// Scripts in shown get their own active object; those in later start hidden, so their
		// OnEnable and Start wait until that object is switched on.
		List<MonoBehaviour> scripts = shown.Concat(later).Select(t => Script(t, objects, later.Contains(t))).ToList();
		// A second VideoTime runs the wait between interstitial rewards.
		VideoTime statics = (VideoTime)Script(typeof(VideoTime), objects, false, "StaticTime");
		// Fill leaves string fields as they are, because Placeholder gives null for them, so this
		// key survives.
		statics.allowKey = "StaticAllow";
		scripts.Add(statics);
		// Only these two clips play; Animation.Play returns false for any other name.
		objects["FriendAnimations"].GetComponent<Animation>().clips.AddRange(new[] { "walk", "idle" });
		foreach (MonoBehaviour script in scripts) Fill(script, objects);
	}

	static void Level()
	{
		Camera();
		Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		MonoBehaviour hudScript = Script(hud == "InGameUI" ? typeof(InGameUI) : typeof(GameController), objects, false);
		scripts.Add(hudScript);
		if (hudScript is GameController) hudScript.gameObject.AddComponent<CountDown>();
		scripts.Add(Script(typeof(EnemiesSpawn), objects, true));
		// Not in scripts, so Fill skips it; its Start sets the player's health on the first frame.
		new GameObject("Player").AddComponent<LevelStandIn>();
		foreach (MonoBehaviour script in scripts) Fill(script, objects);
	}

	static void Camera()
	{
		GameObject camera = new GameObject("MainCamera");
		camera.tag = "MainCamera";
		camera.AddComponent<AudioSource>();
	}

	static GameObject Hidden(GameObject o)
	{
		o.SetActive(false);
		return o;
	}

	/// <summary>
	/// Activation is set while the object has no script, so nothing is enabled here; LoadScene
	/// enables the active root objects after the builder returns. A name already in objects is
	/// replaced.
	/// </summary>
	static MonoBehaviour Script(Type type, Dictionary<string, GameObject> objects, bool hidden, string name = null)
	{
		GameObject o = new GameObject(name ?? type.Name);
		o.SetActive(!hidden);
		if (type == typeof(FriendAnimations)) o.AddComponent<Animation>();
		objects[o.name] = o;
		return (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(o, null);
	}

	static void Fill(MonoBehaviour script, Dictionary<string, GameObject> objects)
	{
		string owner = script.gameObject.name;
		// One linear curve serves every curve field of this script: 0 at time 0, 1 at time 1 and
		// 0.5 at time 0.5.
		AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			string name = owner + "." + field.Name;
			Type type = field.FieldType;
			object value = null;
			string sharedName;
			// Shared fields come before every other rule; the named object must already be in
			// objects, or the lookup throws.
			if (shared.TryGetValue(name, out sharedName)) value = objects[sharedName];
			else if (field.Name.StartsWith("zombie")) value = Zombie(name);
			else if (type == typeof(List<int>)) value = new List<int> { 1, 2, 3, 4, 5, 6, 7, 8 };
			else if (type == typeof(List<AnimationCurve>)) value = new List<AnimationCurve> { curve };
			else if (type == typeof(AnimationCurve)) value = curve;
			else if (type == typeof(AudioClip)) value = new AudioClip(name);
			else if (type == typeof(Material)) value = new Material(name);
			else if (type.IsArray)
			{
				int length;
				// Length comes from lengths by field name alone, whichever script owns the field:
				// any "text" array gets 29, "L3enemySpawnPoints" gets 16, and an unlisted array
				// gets 5.
				Array array = Array.CreateInstance(type.GetElementType(), lengths.TryGetValue(field.Name, out length) ? length : 5);
				// Elements are named with their index, e.g. "LevelController.locks[3]"; an element
				// whose type Placeholder refuses stays at its default.
				for (int i = 0; i < array.Length; i++) array.SetValue(Placeholder(type.GetElementType(), name + "[" + i + "]", script), i);
				value = array;
			}
			else value = Placeholder(type, name, script);
			// Null leaves the field as the script initialised it, as with ints, floats and
			// strings.
			if (value != null) field.SetValue(script, value);
		}
	}

	static object Placeholder(Type type, string name, MonoBehaviour owner)
	{
		// Only GameObject, Transform and Behaviour types get an object; any other type gives null.
		if (type != typeof(GameObject) && type != typeof(Transform) && !typeof(Behaviour).IsAssignableFrom(type)) return null;
		// A child of the script's object, so it is inactive in the hierarchy whenever that object
		// is hidden.
		GameObject o = new GameObject(name, owner.gameObject);
		// Only GameObject fields are switched; the index is cut off first, so every
		// "LevelController.locks[i]" starts shown. Transform and component placeholders stay
		// active.
		if (type == typeof(GameObject)) o.SetActive(shownAtStart.Contains(name.Split('[')[0]));
		if (animated.Contains(name)) o.AddComponent<Animator>();
		if (type == typeof(GameObject)) return o;
		if (type == typeof(Transform)) return o.transform;
		return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(o, null);
	}

	// A zombie prefab: an asset outside the scene (hidden here), twelve parts tagged "Flesh".
	static GameObject Zombie(string name)
	{
		// Hidden, so FindGameObjectWithTag, which sees only active objects, skips its parts until
		// Instantiate makes an active copy.
		GameObject zombie = Hidden(new GameObject(name));
		// Each part is a direct child, so LevelStandIn.Shoot hides the whole zombie through a
		// part's parent.
		for (int i = 0; i < 12; i++) new GameObject("Flesh", zombie).tag = "Flesh";
		return zombie;
	}
}
