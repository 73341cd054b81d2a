using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under the name that the detail screen uses.
	/// </summary>
	public class ButtonController : MenuButtonBase
	{
		public ButtonController(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, MenuLayout.Point OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		public void FlyOn()
		{
			MoveOnScreen();
		}

		public void FlyOff()
		{
			MoveOffScreen();
		}

		public void MoveOffScreenInstantly()
		{
			SetOffScreen();
		}

		/// <summary>The button has come to rest.</summary>
		public bool IsInPlace()
		{
			// This reports the base IsStopped unchanged.
			return IsStopped();
		}

		public bool perform(bool Active, bool AllowHold)
		{
			// All three overloads return the base Draw result unchanged.
			return Draw(Active, AllowHold);
		}

		public bool perform(Texture2D Image, Texture2D ImageHi, bool Active, bool AllowHold)
		{
			return DrawImages(Image, ImageHi, Active, AllowHold);
		}

		public bool perform(GUIStyle Style, bool Active, bool AllowHold)
		{
			return Draw(Style, Active, AllowHold);
		}

		/// <summary>Forgets a touch that is held or was let go on the button.</summary>
		public void clearHighlights()
		{
			// Both touch flags are cleared together, so the next frame starts with no press held
			// or released.
			touchDown = false;
			touchReleased = false;
		}
	}
}
