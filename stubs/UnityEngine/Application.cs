// Stand-in for the Unity engine: app services. It loads no scene, ends no process and opens no
// browser: each call is recorded for the host. PlayerPrefs are kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get; internal set; }
		public static void LoadLevel(string name) { loadedLevelName = name; loadedLevel = -1; }
		public static void LoadLevel(int index) { loadedLevel = index; loadedLevelName = null; }
		public static void Quit() { Host.quit = true; }
		public static void OpenURL(string url) { Host.openedURL = url; }
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> _values = new Dictionary<string, int>();

		public static int GetInt(string key) { return _values.TryGetValue(key, out int value) ? value : 0; }
		public static void SetInt(string key, int value) { _values[key] = value; }
		public static void DeleteAll() { _values.Clear(); }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
	}
}
