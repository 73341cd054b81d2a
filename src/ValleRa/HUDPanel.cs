using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under the name the HUD parts use for their panels (the radar scope,
	/// the mission timer).
	/// </summary>
	public class HUDPanel : MenuButtonBase
	{
		public HUDPanel(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ScreenLayout.Offset OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>SetOnScreen: the panel starts in its place.</summary>
		public void SetStartupComplete()
		{
			SetOnScreen();
		}

		/// <summary>
		/// MoveOffScreen and MoveOnScreen only start a slide; SetStartupComplete is the one call
		/// here that puts the panel in place at once.
		/// </summary>
		public void FlyOffScreen()
		{
			MoveOffScreen();
		}

		public void FlyOnScreen()
		{
			MoveOnScreen();
		}

		/// <summary>GetScreenOffset: how far the panel has slid from its place, in pixels (what is drawn with it follows).</summary>
		public Vector2 GetCenter()
		{
			return GetScreenOffset();
		}

		public bool Display(GUIStyle Style, bool Active, bool AllowHold)
		{
			return Draw(Style, Active, AllowHold);
		}
	}
}
