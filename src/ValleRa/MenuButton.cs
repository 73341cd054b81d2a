/*
 * Toggle variant of the menu button: DrawToggle flips the caller's boolean when a tap on the
 * button completes, and draws the highlighted texture while the value is true. It uses the base
 * class for rect syncing, hit testing and the per-frame guard field, and keeps its own record of
 * which finger pressed it.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuButton : MenuButtonBase
	{
		public MenuButton(Texture2D Image, Texture2D ImageHi, float SizeX, float SizeY, TextAnchor Anchor, MenuSlidePosXY.Pos OnScreenPos) : base(Image, ImageHi, SizeX, SizeY, Anchor, OnScreenPos)
		{
			lastTouched = false;
			pressedTouchID = -1;
			toggleEnabled = true;
		}

		public bool DrawToggle(bool CurrentValue)
		{
			if (rectDirty)
			{
				_UpdateRect();
				rectDirty = false;
			}
			bool result = CurrentValue;
			// OnGUI can run several times in one frame, so the frame count check reads touches at
			// most once per frame; a disabled toggle keeps its value but is still drawn.
			if (!Game.touchMovedMouse && toggleEnabled && Time.frameCount != lastFrameCount)
			{
				if (_CheckToggle())
				{
					result = !result;
				}
				lastFrameCount = Time.frameCount;
			}
			if (result)
			{
				GUI.DrawTexture(imageRect, imageHi, ScaleMode.ScaleToFit);
			}
			else
			{
				GUI.DrawTexture(imageRect, image, ScaleMode.ScaleToFit);
			}
			return result;
		}

		private bool _CheckToggle()
		{
			bool result = false;
			if (Input.touchCount > 0)
			{
				foreach (Touch touch in Input.touches)
				{
					if (lastTouched && pressedTouchID == touch.fingerId && touch.phase == TouchPhase.Ended)
					{
						result = true;
						lastTouched = false;
						pressedTouchID = -1;
					}
					if (!result)
					{
						Vector2 pos = new Vector2(touch.position.x, (float)Screen.height - touch.position.y);
						lastTouched = HitTest(pos);
						if (lastTouched)
						{
							pressedTouchID = touch.fingerId;
						}
					}
				}
			}
			else if (lastTouched)
			{
				// With no touches left, a hit remembered from an earlier frame counts as a
				// completed tap.
				result = true;
				lastTouched = false;
				pressedTouchID = -1;
			}
			return result;
		}

		public bool toggleEnabled;

		private bool lastTouched;

		private int pressedTouchID;
	}
}
