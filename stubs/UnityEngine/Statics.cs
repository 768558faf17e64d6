// Stand-in of the Unity 4 engine (UnityEngine): time, screen, application, input, GUI and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		public static float time { get { return (float)now; } }
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum RuntimePlatform
	{
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		public static void Quit() { Engine.QuitRequested = true; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	public enum KeyCode
	{
		Return = 13,
		Escape = 27,
		Space = 32,
		A = 97,
		D = 100,
		P = 112,
		S = 115,
		W = 119
	}

	public static class Input
	{
		internal static Touch[] frameTouches = new Touch[0];
		internal static HashSet<KeyCode> frameKeys = new HashSet<KeyCode>();
		public static Touch[] touches { get { return (Touch[])frameTouches.Clone(); } }
		public static int touchCount { get { return frameTouches.Length; } }
		/// <summary>
		/// Both are true only in the frame whose input carries the key; Unity's GetKey stays true
		/// every frame while the key is held, and only GetKeyDown is limited to the first.
		/// </summary>
		public static bool GetKey(KeyCode key) { return frameKeys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return frameKeys.Contains(key); }
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		internal static Vector2? click;
		public static GUISkin skin;
		public static Color color = Color.white;
		public static Color backgroundColor = Color.white;

		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add("button " + text + " at " + position);
			return click.HasValue && position.Contains(click.Value);
		}

		public static void Label(Rect position, string text) { Engine.Drawn.Add("label " + text + " at " + position); }
		public static void Box(Rect position, string text) { Engine.Drawn.Add("box " + text + " at " + position); }
	}

	/// <summary>Ints and strings kept in a file of sorted KEY=VALUE lines, read at first use.</summary>
	public static class PlayerPrefs
	{
		internal static string path;
		static SortedDictionary<string, object> values;

		internal static SortedDictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new SortedDictionary<string, object>(StringComparer.Ordinal);
				if (path != null && File.Exists(path))
				{
					foreach (string line in File.ReadAllLines(path))
					{
						int eq = line.IndexOf('=');
						if (eq <= 0) continue;
						string value = line.Substring(eq + 1);
						if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\"")) values[line.Substring(0, eq)] = value.Substring(1, value.Length - 2);
						else values[line.Substring(0, eq)] = int.Parse(value, CultureInfo.InvariantCulture);
					}
				}
				return values;
			}
		}

		internal static void Forget() { values = null; }

		internal static IEnumerable<string> Lines()
		{
			return Values.Select(kv => kv.Key + "=" + (kv.Value is string ? "\"" + kv.Value + "\"" : ((int)kv.Value).ToString(CultureInfo.InvariantCulture)));
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static string GetString(string key) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : string.Empty; }
		public static void SetString(string key, string value) { Values[key] = value; }
		/// <summary>
		/// Only Save writes the file here; Unity also writes preferences when the application
		/// quits, which Application.Quit in this stub does not do.
		/// </summary>
		public static void Save() { if (path != null) File.WriteAllLines(path, Lines()); }
	}
}
