using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The debrief screen's review button: a sliding image button that is shown only when it is switched on.
	/// </summary>
	public class PromptForReviewButton : MenuButtonBase
	{
		public PromptForReviewButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ScreenAnchor.Offset OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		public void setShow(bool Show)
		{
			shown = Show;
		}

		public void FadeIn()
		{
			MoveOnScreen();
		}

		public void FlyOut()
		{
			MoveOffScreen();
		}

		public void updateButtonTransition()
		{
			Update();
		}

		/// <summary>Draws the button when it is shown; true when it was tapped.</summary>
		public bool clicked()
		{
			// The && short-circuits, so a hidden button is neither drawn nor able to report a tap.
			return shown && Draw(true, false);
		}

		/// <summary>
		/// Starts false, so the button stays hidden until setShow(true).
		/// </summary>
		private bool shown;
	}
}
