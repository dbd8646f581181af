// Stand-in for Unity's immediate-mode GUI (UnityEngine): GUI, GUILayout, GUIStyle and GUISkin.
// Nothing is rendered: every element drawn is recorded with its screen rect for the host's screen
// print, and a tap is answered as a click by the first button drawn under it in the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState (), active = new GUIStyleState ();
		public static GUIStyle none { get { return new GUIStyle (); } }
	}

	public class GUISkin : Object
	{
	}

	public static class GUI
	{
		public class Element
		{
			public string kind, image, text;
			public Rect rect;
			public override string ToString () { return kind + " " + rect + (image == null ? "" : " [" + image + "]") + (string.IsNullOrEmpty (text) ? "" : " \"" + text + "\""); }
		}

		public delegate void WindowFunction (int id);

		public static Matrix4x4 matrix;
		public static bool enabled = true;
		public static GUISkin skin;
		/// The elements of the last frame, in draw order.
		public static List<Element> elements = new List<Element> ();
		/// A tap waiting for the next frame's buttons (screen pixels, top left origin), and typed text.
		public static Vector2? click;
		public static string typed;
		static List<Vector2> offsets = new List<Vector2> ();
		static int fieldCount, focus = -1;
		internal static float layoutX, layoutY;
		internal static bool horizontal;

		internal static void BeginFrame ()
		{
			elements = new List<Element> ();
			fieldCount = 0;
		}

		internal static void BeginScript ()
		{
			matrix = Matrix4x4.identity;
			enabled = true;
			offsets.Clear ();
			layoutX = layoutY = 0;
			horizontal = false;
		}

		internal static void EndFrame ()
		{
			click = null;
			typed = null;
		}

		static Rect ToScreen (Rect r)
		{
			Vector2 o = Vector2.zero;
			foreach (Vector2 v in offsets)
				o += v;
			Vector3 a = matrix.MultiplyPoint (new Vector3 (r.x + o.x, r.y + o.y, 0));
			Vector3 b = matrix.MultiplyPoint (new Vector3 (r.x + o.x + r.width, r.y + o.y + r.height, 0));
			return new Rect (Math.Min (a.x, b.x), Math.Min (a.y, b.y), Math.Abs (b.x - a.x), Math.Abs (b.y - a.y));
		}

		static Element Draw (string kind, Rect r, Texture image, string text)
		{
			Element e = new Element { kind = kind, rect = ToScreen (r), image = image ? image.name : null, text = text };
			elements.Add (e);
			return e;
		}

		static string Background (GUIStyle style) { return style != null && style.normal.background ? style.normal.background.name : null; }

		static bool Clicked (Element e)
		{
			if (!enabled || click == null || !e.rect.Contains (click.Value))
				return false;
			click = null;
			return true;
		}

		public static bool Button (Rect r, string text) { return Button (r, text, null); }

		public static bool Button (Rect r, string text, GUIStyle style)
		{
			Element e = Draw ("Button", r, null, text);
			e.image = Background (style);
			return Clicked (e);
		}

		public static void Label (Rect r, string text) { Draw ("Label", r, null, text); }
		public static void Label (Rect r, string text, GUIStyle style) { Draw ("Label", r, null, text).image = Background (style); }
		public static void DrawTexture (Rect r, Texture image) { Draw ("Texture", r, image, null); }

		public static string TextField (Rect r, string text, int maxLength)
		{
			int id = fieldCount++;
			Element e = Draw ("TextField", r, null, text);
			if (Clicked (e))
				focus = id;
			if (focus == id && typed != null) {
				// Typed text goes only to the field tapped last and is cut to maxLength. For
				// example, "ab" plus typed "cde" with maxLength 4 gives "abcd".
				text = (text + typed).Substring (0, Math.Min (maxLength, text.Length + typed.Length));
				typed = null;
				e.text = text;
			}
			return text;
		}

		public static Rect Window (int id, Rect r, WindowFunction func, string text, GUIStyle style)
		{
			Draw ("Window", r, null, text).image = Background (style);
			BeginGroup (r);
			func (id);
			EndGroup ();
			return r;
		}

		public static void BeginGroup (Rect r) { offsets.Add (new Vector2 (r.x, r.y)); }
		public static void EndGroup () { offsets.RemoveAt (offsets.Count - 1); }

		/// <summary>
		/// Unlike Unity, the scroll position given is returned unchanged, and the view rect is
		/// ignored, so nothing clips or scrolls.
		/// </summary>
		public static Vector2 BeginScrollView (Rect r, Vector2 scroll, Rect view)
		{
			offsets.Add (new Vector2 (r.x - scroll.x, r.y - scroll.y));
			return scroll;
		}

		public static void EndScrollView () { EndGroup (); }
	}

	/// Lays elements out in rows from the top left, one row each unless inside a horizontal group.
	public static class GUILayout
	{
		const float RowHeight = 22f, CharWidth = 8f;

		static Rect Next (string text)
		{
			// Unlike Unity, which measures text with the skin, a row is sized as 8 pixels per
			// character by 22 high. For example, "Play" gets a 32x22 rect.
			Rect r = new Rect (GUI.layoutX, GUI.layoutY, text.Length * CharWidth, RowHeight);
			if (GUI.horizontal)
				GUI.layoutX += r.width;
			else
				GUI.layoutY += RowHeight;
			return r;
		}

		public static void Label (string text) { GUI.Label (Next (text), text); }
		public static bool Button (string text) { return GUI.Button (Next (text), text); }
		public static void BeginHorizontal () { GUI.horizontal = true; }

		public static void EndHorizontal ()
		{
			GUI.horizontal = false;
			GUI.layoutX = 0;
			GUI.layoutY += RowHeight;
		}
	}
}
