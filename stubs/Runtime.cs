// Stand-in for the Unity engine: time, input, screen, application, PlayerPrefs and
// WaitForSeconds. The host (class Host) advances time and feeds the input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	public enum TouchPhase { Began, Stationary, Ended }

	public struct Touch
	{
		public int fingerId;
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum KeyCode { R, UpArrow, DownArrow, LeftArrow, RightArrow }

	public static class Input
	{
		internal static readonly List<Touch> touchList = new List<Touch>();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
		internal static Vector3 tilt;

		public static int touchCount { get { return touchList.Count; } }
		public static Touch GetTouch(int index) { return touchList[index]; }
		public static Touch[] touches { get { return touchList.ToArray(); } }
		public static Vector3 acceleration { get { return tilt; } }

		/// <summary>True in the frame in which the key went down.</summary>
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

		/// <summary>True in the frame in which the key came up.</summary>
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
		public static bool GetKeyUp(string name) { return GetKeyUp((KeyCode)Enum.Parse(typeof(KeyCode), name, true)); }
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 960; } }
	}

	public static class Application
	{
		internal static int? levelToLoad;
		public static int loadedLevel { get; internal set; }

		/// <summary>Ends this frame, then replaces the scene with the one registered for index.</summary>
		public static void LoadLevel(int index) { levelToLoad = index; }

		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	/// <summary>Integers kept in a plain file of key=value lines at Host.PrefsPath.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string loadedFrom;

		static Dictionary<string, int> Values()
		{
			if (values == null || loadedFrom != Host.PrefsPath)
			{
				values = new Dictionary<string, int>();
				loadedFrom = Host.PrefsPath;
				if (File.Exists(loadedFrom))
					foreach (string line in File.ReadAllLines(loadedFrom))
					{
						int eq = line.LastIndexOf('=');
						if (eq > 0 && int.TryParse(line.Substring(eq + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v))
							values[line.Substring(0, eq)] = v;
					}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Values().TryGetValue(key, out int v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> all = Values();
			if (all.TryGetValue(key, out int old) && old == value)
				return;
			all[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in all)
				lines.Add(kv.Key + "=" + kv.Value.ToString(CultureInfo.InvariantCulture));
			File.WriteAllLines(loadedFrom, lines);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
