// A stand-in for the Unity engine, not Unity: the scene, GameObject, components, MonoBehaviour with
// OnEnable/Start/Update/LateUpdate/OnDestroy, coroutines and InvokeRepeating, driven frame by frame by a host program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// Only a GameObject can be copied here; Unity's Instantiate also takes a component and
			// clones its object, which throws InvalidCastException in this stub.
			GameObject copy = ((GameObject)(Object)original).Copy(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return (T)(Object)copy;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		internal bool destroyed;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			transform.parent = parent == null ? null : parent.transform;
			if (parent != null) parent.transform.children.Add(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		// As in Unity, an object that becomes active in the hierarchy calls OnEnable on its active scripts and its children's.
		public void SetActive(bool value)
		{
			if (destroyed) throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
			bool was = activeInHierarchy;
			activeSelf = value;
			// Switching an object off calls no OnDisable here, unlike Unity.
			if (!was && activeInHierarchy) Engine.Enable(this);
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

		public IEnumerable<Component> Components { get { return components; } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Attach(component);
			return component;
		}

		void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		internal GameObject Copy(GameObject parent)
		{
			GameObject copy = new GameObject(name + (parent == null ? "(Clone)" : ""), parent);
			copy.tag = tag;
			// The root copy is always active and child copies keep their state, whereas Unity's
			// clone keeps the original's active state.
			copy.activeSelf = parent == null || activeSelf;
			foreach (Component component in components.Where(c => !(c is Transform)))
				copy.Attach(component.Clone());
			foreach (Transform child in transform.children.ToList())
				child.gameObject.Copy(copy);
			return copy;
		}

		public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		internal Component Clone() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		public Transform parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 eulerAngles;

		public void Rotate(Vector3 angles) { eulerAngles = eulerAngles + angles; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		readonly List<Routine> routines = new List<Routine>();

		class Routine
		{
			public IEnumerator body;
			public object waiting;
			public float until;
			public int frame;
			public string method;
			public float rate;
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Routine r = new Routine { body = routine };
			routines.Add(r);
			Advance(r);
			return new Coroutine();
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			routines.Add(new Routine { method = methodName, until = Time.time + time, rate = repeatRate });
		}

		void Advance(Routine r)
		{
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Engine.Record("error: " + GetType().Name + " coroutine: " + e.Message); more = false; }
			if (!more)
			{
				routines.Remove(r);
				return;
			}
			r.waiting = r.body.Current;
			r.frame = Time.frameCount;
			if (r.waiting is WaitForSeconds)
				r.until = Time.time + ((WaitForSeconds)r.waiting).seconds;
		}

		// Resumes the coroutines whose wait is over: those waiting for the end of the frame when
		// endOfFrame is set, the others after Update. A script whose object is hidden loses them.
		internal void RunRoutines(bool endOfFrame)
		{
			foreach (Routine r in routines.ToList())
			{
				if (!routines.Contains(r)) continue;
				if (r.method != null)
				{
					if (!endOfFrame && Time.time >= r.until)
					{
						r.until += r.rate;
						Engine.Call(this, r.method);
					}
					continue;
				}
				if (!gameObject.activeInHierarchy) { routines.Remove(r); continue; }
				bool ready;
				if (r.waiting is WaitForEndOfFrame) ready = endOfFrame;
				else if (r.waiting is WaitForSeconds) ready = !endOfFrame && Time.time >= r.until;
				else ready = !endOfFrame && r.frame < Time.frameCount;
				if (ready) Advance(r);
			}
		}
	}

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}

	public class Coroutine { }
	public class YieldInstruction { }
	public class WaitForEndOfFrame : YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>
	/// The host's side of the stand-in: scenes by build index, the frame loop and what the
	/// stand-ins recorded for the host to print.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// Every frame advances by this fixed step times timeScale, whereas Unity measures real
		/// frame time.
		/// </summary>
		public static float step = 0.02f;
		public static int loadedScene = -1;
		internal static List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static int pendingScene = -1;
		public static readonly List<string> records = new List<string>();

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		public static void Record(string what) { records.Add(what); }

		public static void RegisterScene(int buildIndex, Action build) { scenes[buildIndex] = build; }

		internal static void RequestLoad(int buildIndex) { pendingScene = buildIndex; }

		public static Action sceneLoaded;

		// As in Unity, loading a scene destroys the old one: its started scripts get OnDestroy, and its objects can no longer be switched.
		public static void LoadScene(int buildIndex)
		{
			foreach (MonoBehaviour script in Scripts()) if (script.started) Call(script, "OnDestroy");
			foreach (GameObject o in objects) o.destroyed = true;
			objects = new List<GameObject>();
			loadedScene = buildIndex;
			pendingScene = -1;
			scenes[buildIndex]();
			foreach (GameObject o in objects.Where(o => o.transform.parent == null && o.activeSelf).ToList()) Enable(o);
			if (sceneLoaded != null) sceneLoaded();
		}

		/// <summary>Clears what outlives a scene: prefs, the scene, time, volume, records and the ad SDKs' state.</summary>
		public static void Reset()
		{
			PlayerPrefs.DeleteAll();
			objects = new List<GameObject>();
			Time.timeScale = 1;
			Time.time = 0;
			Time.frameCount = 0;
			AudioListener.volume = 1;
			records.Clear();
			admob.Admob.instance = null;
			UnityEngine.Advertisements.Advertisement.initialized = false;
		}

		static IEnumerable<MonoBehaviour> Scripts()
		{
			return objects.ToList().SelectMany(o => o.Components.OfType<MonoBehaviour>());
		}

		internal static void Enable(GameObject o)
		{
			foreach (MonoBehaviour script in o.Components.OfType<MonoBehaviour>().ToList())
				if (script.enabled) Call(script, "OnEnable");
			foreach (Transform child in o.transform.children.ToList())
				if (child.gameObject.activeSelf) Enable(child.gameObject);
		}

		static bool Running(MonoBehaviour script) { return script.enabled && script.gameObject.activeInHierarchy; }

		public static void Frame()
		{
			Time.frameCount++;
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts())
				if (!script.started && Running(script))
				{
					script.started = true;
					// No Awake is ever called in this stub, unlike Unity.
					Call(script, "Start");
				}
			foreach (MonoBehaviour script in Scripts())
				if (script.started && Running(script)) Call(script, "Update");
			foreach (MonoBehaviour script in Scripts())
				script.RunRoutines(false);
			foreach (MonoBehaviour script in Scripts())
				if (script.started && Running(script)) Call(script, "LateUpdate");
			foreach (MonoBehaviour script in Scripts())
				script.RunRoutines(true);
			Input.pressed = null;
			if (pendingScene >= 0) LoadScene(pendingScene);
		}

		public static void RunSeconds(float seconds)
		{
			for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / step)); i++) Frame();
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static void Call(MonoBehaviour script, string method)
		{
			MethodInfo info;
			if (!methods.TryGetValue((script.GetType(), method), out info))
				methods[(script.GetType(), method)] = info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (info == null) return;
			// As in Unity, a script's exception is logged and the frame goes on.
			try { info.Invoke(script, null); }
			catch (TargetInvocationException e) { Record("error: " + script.GetType().Name + "." + method + ": " + e.InnerException.Message); }
		}
	}
}
