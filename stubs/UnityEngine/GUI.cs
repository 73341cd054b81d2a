// Stand-in for the Unity engine (UnityEngine.dll): the immediate-mode GUI. It renders nothing; it records
// what each frame draws (EngineHost.Drawn) and answers a button when the frame's scripted tap falls in its rect.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>One thing drawn by the GUI in a frame, in screen coordinates.</summary>
	public class GuiDraw
	{
		public string kind;
		public Rect rect;
		public string text;
		public string texture;
		public Color color;

		public override string ToString()
		{
			string what = text != null ? "\"" + text.Replace("\n", "\\n") + "\"" : "";
			if (texture != null)
			{
				what += (what.Length > 0 ? " " : "") + "[" + texture + "]";
			}
			return kind + " " + what + " @ " + rect;
		}
	}

	public class Texture : Object
	{
		/// <summary>
		/// Fixed at 64 in this stub unless the (width, height) constructor sets it, while a Unity
		/// texture reports the size of its own image.
		/// </summary>
		public int width = 64;

		public int height = 64;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>A blank placeholder that stands for the art of that name.</summary>
		public Texture2D(string name)
		{
			this.name = name;
		}
	}

	public class Font : Object
	{
		public Font(string name)
		{
			this.name = name;
		}
	}

	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public enum ScaleMode
	{
		StretchToFill,
		ScaleAndCrop,
		ScaleToFit
	}

	public enum ImagePosition
	{
		ImageLeft,
		ImageAbove,
		ImageOnly,
		TextOnly
	}

	public class GUIStyleState
	{
		public Color textColor = Color.white;

		public Texture2D background;
	}

	public class GUIStyle
	{
		public Font font;

		public TextAnchor alignment;

		public GUIStyleState normal = new GUIStyleState();

		public bool wordWrap;

		public ImagePosition imagePosition;

		public int fontSize;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			font = other.font;
			alignment = other.alignment;
			normal = new GUIStyleState();
			normal.textColor = other.normal.textColor;
			normal.background = other.normal.background;
			wordWrap = other.wordWrap;
			imagePosition = other.imagePosition;
			fontSize = other.fontSize;
		}
	}

	public class GUISkin : Object
	{
		public Font font;

		public GUIStyle label = new GUIStyle();

		public GUIStyle button = new GUIStyle();

		public GUIStyle box = new GUIStyle();

		public GUISkin()
		{
			button.alignment = TextAnchor.MiddleCenter;
			box.alignment = TextAnchor.UpperCenter;
		}
	}

	public static class GUI
	{
		public static Color color = Color.white;

		public static Color contentColor = Color.white;

		public static Matrix4x4 matrix = Matrix4x4.identity;

		private static GUISkin defaultSkin = new GUISkin();

		private static GUISkin currentSkin;

		internal static Vector2? click;

		public static GUISkin skin
		{
			get { return currentSkin ?? defaultSkin; }
			set { currentSkin = value; }
		}

		internal static void BeginFrame()
		{
			EngineHost.Drawn.Clear();
			matrix = Matrix4x4.identity;
			color = Color.white;
			contentColor = Color.white;
			currentSkin = null;
		}

		internal static void Reset()
		{
			BeginFrame();
			click = null;
		}

		public static void Label(Rect position, string text)
		{
			Record("label", position, text, null);
		}

		/// <summary>
		/// The style argument is ignored here: only the rect and text are recorded, while Unity
		/// draws the label with that style.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("label", position, text, null);
		}

		public static void Box(Rect position, string text)
		{
			Record("box", position, text, null);
		}

		public static bool Button(Rect position, string text)
		{
			return Clicked(Record("button", position, text, null));
		}

		/// <summary>
		/// As with Label, the style is ignored in this stub, whereas Unity lays out and draws the
		/// button with it.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Clicked(Record("button", position, text, null));
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			return Clicked(Record("button", position, null, image));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Record("image", position, null, image);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
			Record("image", position, null, image);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend)
		{
			Record("image", position, null, image);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			Record("image", position, null, image);
		}

		private static GuiDraw Record(string kind, Rect position, string text, Texture image)
		{
			GuiDraw d = new GuiDraw();
			d.kind = kind;
			d.rect = ToScreen(position);
			d.text = text;
			d.texture = image == null ? null : (image.name ?? "texture");
			d.color = color;
			if (kind == "image" && image == null)
			{
				return d;
			}
			EngineHost.Drawn.Add(d);
			return d;
		}

		/// <summary>A button answers the frame's tap once: the first whose rect holds it takes it.</summary>
		private static bool Clicked(GuiDraw d)
		{
			if (click.HasValue && d.rect.Contains(click.Value))
			{
				click = null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Keeps the axis-aligned box around the four transformed corners. Under a rotated
		/// GUI.matrix, the recorded rect and the tap test therefore cover more than Unity's rotated
		/// control would.
		/// </summary>
		private static Rect ToScreen(Rect r)
		{
			Vector3 a = matrix.MultiplyPoint(new Vector3(r.x, r.y, 0f));
			Vector3 b = matrix.MultiplyPoint(new Vector3(r.x + r.width, r.y, 0f));
			Vector3 c = matrix.MultiplyPoint(new Vector3(r.x, r.y + r.height, 0f));
			Vector3 e = matrix.MultiplyPoint(new Vector3(r.x + r.width, r.y + r.height, 0f));
			float minX = Math.Min(Math.Min(a.x, b.x), Math.Min(c.x, e.x));
			float minY = Math.Min(Math.Min(a.y, b.y), Math.Min(c.y, e.y));
			float maxX = Math.Max(Math.Max(a.x, b.x), Math.Max(c.x, e.x));
			float maxY = Math.Max(Math.Max(a.y, b.y), Math.Max(c.y, e.y));
			return new Rect(minX, minY, maxX - minX, maxY - minY);
		}
	}

	public static class GUIUtility
	{
		/// <summary>Turns what follows by that many degrees (clockwise on screen) about the pivot.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			float rad = angle * Mathf.Deg2Rad;
			float cos = (float)Math.Cos(rad);
			float sin = (float)Math.Sin(rad);
			Matrix4x4 rot = Matrix4x4.identity;
			rot.m00 = cos;
			rot.m01 = -sin;
			rot.m10 = sin;
			rot.m11 = cos;
			rot.m03 = pivotPoint.x - (cos * pivotPoint.x - sin * pivotPoint.y);
			rot.m13 = pivotPoint.y - (sin * pivotPoint.x + cos * pivotPoint.y);
			GUI.matrix = rot * GUI.matrix;
		}
	}
}
