using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The sliding image button (MenuButtonBase) under the name that the flight HUD uses.
	/// </summary>
	public class LerpButton : MenuButtonBase
	{
		/// <summary>
		/// Every argument goes unchanged to MenuButtonBase.
		/// </summary>
		public LerpButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, ScreenAnchor.Point OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
		}

		/// <summary>
		/// This only renames MenuButtonBase's slide out and adds nothing.
		/// </summary>
		public void FlyOutOfScreen()
		{
			MoveOffScreen();
		}

		public void FlyBackOnScreen()
		{
			MoveOnScreen();
		}

		/// <summary>
		/// The images come with each call, so they can differ from the ones given to the
		/// constructor. This returns DrawImages' result as it is.
		/// </summary>
		public bool Draw(Texture2D Image, Texture2D ImageHi, GUIStyle Style, bool Active, bool AllowHold)
		{
			return DrawImages(Image, ImageHi, Style, Active, AllowHold);
		}
	}
}
