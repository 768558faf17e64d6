// Stand-in of the Unity 4 engine (UnityEngine): the host-facing part. It loads scenes through the
// host's scene builder, runs frames (messages, coroutines, GUI) and delivers input and trigger events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string pendingLevel;
		static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<Action> triggers = new List<Action>();
		static long frame;

		/// <summary>Builds the named scene; called on every level load.</summary>
		public static Action<string> SceneBuilder;
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested;
		/// <summary>Errors logged from messages and coroutines, as Unity logs them.</summary>
		public static readonly List<string> Errors = new List<string>();
		/// <summary>Labels, boxes and buttons drawn in the last frame.</summary>
		public static readonly List<string> Drawn = new List<string>();

		/// <summary>Starts a fresh engine: no objects, time 0, PlayerPrefs read anew from prefsPath.</summary>
		public static void Reset(string prefsPath, RuntimePlatform platform, int width, int height)
		{
			objects.Clear(); routines.Clear(); triggers.Clear(); Errors.Clear(); Drawn.Clear();
			pendingLevel = null; QuitRequested = false; frame = 0;
			Time.now = 0; Time.timeScale = 1f; Time.deltaTime = 0f;
			PlayerPrefs.path = prefsPath; PlayerPrefs.Forget();
			Application.platform = platform; Application.loadedLevelName = null;
			Screen.width = width; Screen.height = height; Screen.sleepTimeout = 0;
			GUI.skin = null; GUI.color = Color.white; GUI.backgroundColor = Color.white; GUI.click = null;
			Input.frameTouches = new Touch[0]; Input.frameKeys.Clear();
		}

		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }

		public static IEnumerable<string> PrefsLines() { return PlayerPrefs.Lines(); }

		public static Touch NewTouch(float x, float y)
		{
			Touch t = new Touch();
			t.position = new Vector2(x, y);
			t.phase = TouchPhase.Began;
			return t;
		}

		/// <summary>Loads a level now: every object not kept is destroyed, then the scene is built.</summary>
		public static void LoadLevel(string name)
		{
			pendingLevel = null;
			foreach (GameObject o in objects) if (!o.kept) o.destroyed = true;
			objects.RemoveAll(o => o.destroyed);
			routines.RemoveAll(c => !Alive(c.owner));
			Application.loadedLevelName = name;
			SceneBuilder(name);
		}

		/// <summary>The piece enters or leaves other's trigger at the start of the next frame.</summary>
		public static void QueueTrigger(GameObject piece, GameObject other, bool enter)
		{
			triggers.Add(() => {
				foreach (MonoBehaviour s in Scripts(piece)) Send(s, enter ? "OnTriggerEnter" : "OnTriggerExit", other.collider);
			});
		}

		/// <summary>Runs one frame with this input; returns whether a level was loaded at its end.</summary>
		public static bool RunFrame(Touch[] touches, KeyCode[] keys, Vector2? click)
		{
			frame++;
			Input.frameTouches = touches ?? new Touch[0];
			Input.frameKeys = new HashSet<KeyCode>(keys ?? new KeyCode[0]);
			GUI.click = click;
			Time.deltaTime = Time.timeScale / 60f;
			Time.now += Time.timeScale / 60.0;
			foreach (MonoBehaviour s in Scripts(null))
				if (!s.started && s.enabled) { s.started = true; Send(s, "Start"); }
			List<Action> due = new List<Action>(triggers);
			triggers.Clear();
			foreach (Action a in due) a();
			foreach (MonoBehaviour s in Scripts(null)) if (s.started && s.enabled && Alive(s)) Send(s, "Update");
			foreach (Coroutine c in routines.ToArray()) if (Ready(c)) Step(c);
			routines.RemoveAll(c => c.done || !Alive(c.owner));
			// A click gets the event pass and then, as Unity's repaint, a pass with none: the second is shown.
			for (int pass = click.HasValue ? 2 : 1; pass > 0; pass--, GUI.click = null)
			{
				Drawn.Clear();
				foreach (MonoBehaviour s in Scripts(null)) if (s.started && s.enabled && Alive(s)) Send(s, "OnGUI");
			}
			Input.frameTouches = new Touch[0];
			Input.frameKeys.Clear();
			if (pendingLevel == null) return false;
			LoadLevel(pendingLevel);
			return true;
		}

		static List<MonoBehaviour> Scripts(GameObject only)
		{
			return objects.Where(o => !o.destroyed && (only == null || o == only)).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool Alive(MonoBehaviour s) { return !s.gameObject.destroyed; }

		/// <summary>Calls a message by name, whatever its access; one returning IEnumerator runs as a coroutine.</summary>
		internal static void Send(MonoBehaviour script, string method, params object[] args)
		{
			MethodInfo m = null;
			for (Type t = script.GetType(); t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
			if (m == null) return;
			object result;
			try { result = m.Invoke(script, args); }
			catch (TargetInvocationException e) { Log(e.InnerException, script, method); return; }
			IEnumerator routine = result as IEnumerator;
			if (routine != null) StartCoroutine(script, routine, method);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string method)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine, method = method };
			routines.Add(c);
			Step(c);
			return c;
		}

		static bool Ready(Coroutine c)
		{
			return !c.done && Alive(c.owner) && frame >= c.wakeFrame && Time.now + 1e-6 >= c.wakeAt;
		}

		static void Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception e) { c.done = true; Log(e, c.owner, c.method); return; }
			object y = c.routine.Current;
			c.wakeFrame = frame + 1;
			c.wakeAt = y is WaitForSeconds ? Time.now + ((WaitForSeconds)y).seconds : 0;
		}

		static void Log(Exception e, MonoBehaviour script, string method)
		{
			Errors.Add(e.GetType().Name + ": " + e.Message + " (in " + script.GetType().Name + "." + method + ")");
		}
	}
}
