using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The options screen's share-replay switch: a sliding toggle button (MenuButton).
	/// </summary>
	public class ShareReplayButton : MenuButton
	{
		public ShareReplayButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ExpButton.Position OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		public void Enable()
		{
			MoveOnScreen();
		}

		public void FlyOut()
		{
			MoveOffScreen();
		}

		/// <summary>Draws the switch; returns its value, turned over when it was tapped.</summary>
		public bool Draw(bool CurrentValue)
		{
			// This class keeps no value of its own: pass the stored setting in on each draw and
			// keep what comes back.
			return DrawToggle(CurrentValue);
		}
	}
}
