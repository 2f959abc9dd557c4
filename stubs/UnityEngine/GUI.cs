// Stand-in for the Unity engine: the immediate GUI, the screen and the GUITexture. It draws
// nothing; Box and DrawTexture are recorded in Host.drawn.
namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public enum ScaleMode { ScaleToFit }

	public class GUIStyle { }

	public class GUISkin : Object
	{
		public GUIStyle GetStyle(string styleName) { return new GUIStyle(); }
	}

	public static class GUI
	{
		private static GUISkin _skin = new GUISkin();

		// As in Unity, setting null brings back the default skin.
		public static GUISkin skin { get { return _skin; } set { _skin = value ?? new GUISkin(); } }
		public static void Box(Rect position, string text) { Host.drawn.Add((position, text, null)); }
		public static void DrawTexture(Rect position, Texture image) { Host.drawn.Add((position, null, image)); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { DrawTexture(position, image); }
	}

	public static class GUILayout
	{
		private static Rect _area;

		public static void BeginArea(Rect screenRect) { _area = screenRect; }
		public static void EndArea() { }
		public static void BeginVertical(GUIStyle style) { }
		public static void EndVertical() { }

		// True when the frame's click falls inside the open area.
		public static bool Button(string text) { return Host.click.HasValue && _area.Contains(Host.click.Value); }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public static class Screen
	{
		public static int width = 800, height = 480;
	}

	// pixelInset is its place on the screen, in pixels from the bottom left.
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public bool HitTest(Vector3 screenPosition) { return pixelInset.Contains(screenPosition); }
	}
}
