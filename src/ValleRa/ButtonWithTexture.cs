using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under the name that the debrief screen uses.
	/// </summary>
	public class ButtonWithTexture : MenuButtonBase
	{
		public ButtonWithTexture(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ScreenAnchor.Offset OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>Brings the button onto the screen.</summary>
		public void FadeIn()
		{
			MoveOnScreen();
		}

		public void FlyOut()
		{
			MoveOffScreen();
		}

		/// <summary>A finger is on the button.</summary>
		public bool buttonDown()
		{
			// This reads the base flag directly. It stays set until the base clears it or ResetHi
			// runs.
			return touchDown;
		}

		public void updateButtonTransition()
		{
			Update();
		}

		public bool clicked(bool Active, bool AllowHold)
		{
			return Draw(Active, AllowHold);
		}

		/// <summary>
		/// This draws with the given pair of images in place of the ones passed at construction.
		/// </summary>
		public bool gotClickedAndYouShouldReplaceItsTexture(Texture2D Image, Texture2D ImageHi, bool Active, bool AllowHold)
		{
			return DrawImages(Image, ImageHi, Active, AllowHold);
		}

		/// <summary>Forgets a touch that is held or was let go on the button.</summary>
		public void ResetHi()
		{
			// Both touch flags are cleared together, so no held or released touch carries over.
			touchDown = false;
			touchReleased = false;
		}
	}
}
