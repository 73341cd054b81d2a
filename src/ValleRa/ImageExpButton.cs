using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under the name that the options screen uses.
	/// </summary>
	public class ImageExpButton : MenuButtonBase
	{
		public ImageExpButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ExpButton.Position OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>Slides the button onto the screen.</summary>
		public void Enable()
		{
			MoveOnScreen();
		}

		/// <summary>
		/// Enable and FlyOut only start slides; neither moves the button at once.
		/// </summary>
		public void FlyOut()
		{
			MoveOffScreen();
		}
	}
}
