// Stand-in for the Unity engine: touch and key input, as the host sets it in Host.
using System.Linq;

namespace UnityEngine
{
	public static class Input
	{
		public static Touch[] touches { get { return Host.touches.ToArray(); } }
		public static int touchCount { get { return Host.touches.Count; } }
		public static bool GetKeyDown(string name) { return Host.keysDown.Contains(name); }
		public static bool GetKeyDown(KeyCode key) { return Host.keysDown.Contains(key.ToString().ToLowerInvariant()); }
		public static bool GetKey(KeyCode key) { return Host.keysHeld.Contains(key); }
	}

	// position is in screen pixels from the bottom left.
	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
		public int fingerId;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { R, LeftControl }
}
