using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under its obfuscated name, as the HUD's weapon buttons and the
	/// review panel use it.
	/// </summary>
	public class js0a516a : MenuButtonBase
	{
		/// <summary>
		/// Passes the screen position through unchanged.
		/// </summary>
		public js0a516a(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, bsgyeg91.t4uh08f0 OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>The HUD_ weapon controls' form (HUD_IconButton), placed at a Vector2f of the 480x320 screen.</summary>
		public js0a516a(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ValleRa.Math.Vector.Vector2f OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, new MenuSlidePosXY.Pos(OnScreenPos.x, OnScreenPos.y))
		{
		}

		/// <summary>The button's spare flag (MenuButtonBase.reserved).</summary>
		public bool j3vkrf1q
		{
			get { return reserved; }
			set { reserved = value; }
		}

		public void pie3ifdq()
		{
			MoveOnScreen();
		}

		public void loi5z589()
		{
			MoveOffScreen();
		}

		public void d8812s4m()
		{
			Update();
		}

		/// <summary>
		/// Returns Draw's result unchanged. UpdateButton below makes the same call under another
		/// name, so keep the two in step.
		/// </summary>
		public bool dx4x58dy(GUIStyle Style, bool Active, bool AllowHold)
		{
			return Draw(Style, Active, AllowHold);
		}

		public bool obbn4y82(bool Active, bool AllowHold)
		{
			return Draw(Active, AllowHold);
		}

		/// <summary>
		/// Same as getCurrentButtonPosition.
		/// </summary>
		public Rect f9wys0d1()
		{
			return GetRect();
		}

		/// <summary>Draw, as the HUD_ weapon controls call it.</summary>
		public bool UpdateButton(GUIStyle Style, bool Active, bool AllowHold)
		{
			return Draw(Style, Active, AllowHold);
		}

		/// <summary>GetRect, as the HUD_ weapon controls call it.</summary>
		public Rect getCurrentButtonPosition()
		{
			return GetRect();
		}
	}
}
