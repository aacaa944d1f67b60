// A stand-in for the Unity engine, not Unity: the value types, statics and components that the
// scripts call (time, input, prefs, audio, animation, rendering settings, UI), doing only that.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 back { get { return new Vector3(0, 0, -1); } }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	}

	public struct Quaternion
	{
		/// <summary>
		/// Here identity is an empty default value, whereas Unity's identity is the rotation (0, 0,
		/// 0, 1).
		/// </summary>
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Keyframe
	{
		public float time, value;
		public Keyframe(float time, float value) { this.time = time; this.value = value; }
	}

	public class AnimationCurve
	{
		readonly Keyframe[] keys;
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys.OrderBy(k => k.time).ToArray(); }

		public float Evaluate(float time)
		{
			// Draws straight lines between keys, whereas Unity interpolates with each key's
			// tangents.
			if (time <= keys[0].time) return keys[0].value;
			for (int i = 1; i < keys.Length; i++)
				if (time <= keys[i].time)
				{
					Keyframe a = keys[i - 1], b = keys[i];
					return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
				}
			return keys[keys.Length - 1].value;
		}
	}

	public static class Mathf
	{
		public static float Floor(float f) { return (float)Math.Floor(f); }
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static void InitState(int seed) { random = new System.Random(seed); }
		public static int Range(int min, int max) { return min >= max ? min : random.Next(min, max); }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static KeyCode? pressed;
		/// <summary>For the host: the key is down for the next frame.</summary>
		public static void Press(KeyCode key) { pressed = key; }
		public static bool GetKeyDown(KeyCode key) { return pressed == key; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Record("log: " + message); }
	}

	public static class Application
	{
		public static void LoadLevel(int index)
		{
			Engine.Record("LoadLevel " + index);
			Engine.RequestLoad(index);
		}
		public static void OpenURL(string url) { Engine.Record("OpenURL " + url); }
		/// <summary>
		/// Only records the call, whereas Unity's player would quit.
		/// </summary>
		public static void Quit() { Engine.Record("Application.Quit"); }
	}

	/// <summary>Kept in memory; the host loads and saves them as a plain file of type, key, value lines.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static IEnumerable<KeyValuePair<string, object>> All { get { return values.OrderBy(v => v.Key, StringComparer.Ordinal); } }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteAll() { values.Clear(); }
		public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : 0f; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }

		public static void Load(string path)
		{
			foreach (string line in File.ReadAllLines(path))
			{
				string[] part = line.Split('\t');
				if (part.Length != 3) continue;
				if (part[0] == "int") SetInt(part[1], int.Parse(part[2], CultureInfo.InvariantCulture));
				else if (part[0] == "float") SetFloat(part[1], float.Parse(part[2], CultureInfo.InvariantCulture));
				else SetString(part[1], part[2]);
			}
		}

		public static void Save(string path)
		{
			File.WriteAllLines(path, All.Select(v => (v.Value is int ? "int" : v.Value is float ? "float" : "string")
				+ "\t" + v.Key + "\t" + Convert.ToString(v.Value, CultureInfo.InvariantCulture)));
		}
	}

	public class Material : Object
	{
		public Material(string name) { this.name = name; }
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { Engine.Record("audio: " + (clip == null ? "none" : clip.name)); }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }
		public void SetBool(string name, bool value)
		{
			bools[name] = value;
			Engine.Record("animator: " + gameObject.name + " " + name + " = " + value);
		}
	}

	public class Animation : Behaviour
	{
		public readonly List<string> clips = new List<string>();
		public bool Play(string animation)
		{
			if (!clips.Contains(animation)) return false;
			Engine.Record("animation: " + gameObject.name + " plays " + animation);
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Slider : Behaviour
	{
		/// <summary>
		/// A plain field with no minimum or maximum, unlike Unity's Slider, which clamps value to
		/// its range.
		/// </summary>
		public float value;
	}

	public class Image : Behaviour
	{
		/// <summary>
		/// A plain field here, not clamped to 0..1 as Unity's Image.fillAmount is.
		/// </summary>
		public float fillAmount = 1;
	}
}

namespace UnityEngine.SceneManagement
{
	// The scripts import this namespace and use nothing from it; a namespace needs a type to exist.
	internal static class Namespace { }
}
