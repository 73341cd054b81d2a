using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under the name that the main screen uses.
	/// </summary>
	public class ImageButton : MenuButtonBase
	{
		public ImageButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, Layout.Point OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>
		/// Show and SlideIn both start a slide. Only Reset and HideImmediately move the button at
		/// once, both off the screen.
		/// </summary>
		public void Show()
		{
			MoveOnScreen();
		}

		public void SlideIn()
		{
			MoveOnScreen();
		}

		public void Hide()
		{
			MoveOffScreen();
		}

		/// <summary>Puts the button off the screen at once, to slide in again.</summary>
		public void Reset()
		{
			SetOffScreen();
		}

		public void HideImmediately()
		{
			SetOffScreen();
		}

		public bool IsHidden()
		{
			return IsOffScreen();
		}

		/// <summary>The button is at rest on the screen.</summary>
		public bool IsShown()
		{
			SyncRect();
			// SyncRect comes first so the checks see the current rect. A button that is sliding
			// off counts as not shown even while it is still mostly visible.
			return IsStopped() && !movingOffScreen && IsMostlyOnScreen();
		}

		public bool Draw(Texture2D Image, Texture2D ImageHi, bool Active, bool AllowHold)
		{
			return DrawImages(Image, ImageHi, Active, AllowHold);
		}
	}
}
