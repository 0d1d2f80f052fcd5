// Stand-in for the Unity engine: input, time, random numbers, saved values, scene loading and the
// device's part of Application (opening a URL and quitting are printed).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static bool down, up;
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; internal set; }

		/// <summary>
		/// In this stub any button but 0 reads false, unlike Unity, which also reports the right
		/// and middle buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
	}

	public static class Time
	{
		public static float timeScale = 1f;

		public static float deltaTime { get; internal set; }
	}

	public static class Random
	{
		static int current;
		/// <summary>
		/// Fixed seed 0, so every run repeats its numbers, unlike Unity, which seeds randomly at
		/// startup.
		/// </summary>
		static System.Random generator = new System.Random(0);

		public static int seed
		{
			get { return current; }
			set { current = value; generator = new System.Random(value); }
		}

		// The top is left out.
		public static int Range(int min, int max) { return min < max ? generator.Next(min, max) : min; }

		public static float Range(float min, float max)
		{
			return min + (max - min) * (generator.Next(0, 1 << 24) / (float)((1 << 24) - 1));
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Print(message.ToString()); }
	}

	// Kept in memory; a missing key reads 0.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) { int v; return values.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { values[key] = value; }
	}

	public static class Application
	{
		/// <summary>
		/// Always false here, unlike Unity, which gives true inside the editor.
		/// </summary>
		public static bool isEditor { get { return false; } }
		public static NetworkReachability internetReachability { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get { return Host.order.IndexOf(loadedLevelName); } }

		// Scenes load at the end of the frame.
		public static void LoadLevel(string name) { Host.loads.Add(new KeyValuePair<string, bool>(name, false)); }
		public static void LoadLevel(int index) { LoadLevel(Host.order[index]); }
		public static void LoadLevelAdditive(string name) { Host.loads.Add(new KeyValuePair<string, bool>(name, true)); }

		public static void OpenURL(string url) { Host.Print("open " + url); }

		public static void Quit()
		{
			Host.Print("quit");
			Host.Quitted = true;
		}
	}
}
