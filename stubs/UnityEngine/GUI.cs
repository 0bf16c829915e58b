// Stand-in for UnityEngine's immediate-mode GUI (GUI, GUILayout, GUISkin, GUIStyle, TextAnchor; the
// engine is not available here): nothing is drawn. Areas offset what is inside them, and a button
// answers true when the host's click of this frame falls inside its rectangle.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { MiddleCenter = 4 }

	public class GUIStyle
	{
		public string name = string.Empty;
		public int fontSize;
		public TextAnchor alignment;

		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			fontSize = other.fontSize;
			alignment = other.alignment;
		}

		/// <summary>The style of that name in the current skin, as Unity's GUI reads a style name.</summary>
		public static implicit operator GUIStyle(string str)
		{
			GUIStyle style = GUI.skin != null ? GUI.skin.GetStyle(str) : null;
			return style ?? new GUIStyle { name = str };
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles = new GUIStyle[0];

		public GUIStyle GetStyle(string styleName)
		{
			foreach (GUIStyle style in customStyles)
				if (style != null && style.name == styleName) return style;
			return new GUIStyle { name = styleName };
		}
	}

	public static class GUI
	{
		static readonly Stack<Vector2> areas = new Stack<Vector2>();

		public static GUISkin skin;
		public static int depth;

		internal static Vector2 areaOffset { get { return areas.Count > 0 ? areas.Peek() : Vector2.zero; } }
		internal static void PushArea(Rect r) { Vector2 o = areaOffset; areas.Push(new Vector2(o.x + r.x, o.y + r.y)); }
		internal static void PopArea() { if (areas.Count > 0) areas.Pop(); }

		public static void DrawTexture(Rect position, Texture image) { }
		public static void Label(Rect position, string text, GUIStyle style) { }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (!Input.GetMouseButtonDown(0)) return false;
			// GUI space: origin top left, y down; the mouse's origin is bottom left.
			Vector2 o = areaOffset;
			Vector2 point = new Vector2(Input.mousePosition.x - o.x, Screen.height - Input.mousePosition.y - o.y);
			return position.Contains(point);
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { GUI.PushArea(screenRect); }
		public static void EndArea() { GUI.PopArea(); }
	}
}
