using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The options screen's review button: a sliding image button that is shown only when it is switched on.
	/// </summary>
	public class ReviewButton : ImageExpButton
	{
		public ReviewButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ExpButton.Position OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>Switches the button on or off.</summary>
		public void SetState(bool On)
		{
			// shown starts false, so the button stays hidden until SetState(true).
			shown = On;
		}

		/// <summary>Draws the button when it is on; true when it was tapped.</summary>
		public bool HaveBeenPressed()
		{
			// Short-circuits: while the button is hidden, Draw is never called, so it neither
			// draws nor reports a tap.
			return shown && Draw(true, false);
		}

		private bool shown;
	}
}
