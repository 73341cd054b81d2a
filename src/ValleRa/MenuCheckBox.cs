/*
 * Checkbox drawn from an off icon or an on icon at a rect scaled once in the constructor; Draw
 * returns the caller's value flipped when a tap on it completes.
 */
namespace ValleRa
{
	using UnityEngine;

	public class MenuCheckBox
	{
		public MenuCheckBox(Texture2D IconOff, Texture2D IconOn, Rect Position)
		{
			iconTextureOff = IconOff;
			iconTextureOn = IconOn;
			checkBoxPos = ScreenScale.ScaleRect(Position);
			lastTouched = false;
			pressedTouchID = -1;
		}

		public bool HitTest(Vector2 ScreenPos)
		{
			return ScreenPos.x >= checkBoxPos.x && ScreenPos.x <= checkBoxPos.x + checkBoxPos.width && ScreenPos.y >= checkBoxPos.y && ScreenPos.y <= checkBoxPos.y + checkBoxPos.height;
		}

		/// <summary>
		/// A tap completes when the finger that last hit the box reports Ended, or when no touches
		/// remain after a frame in which the box was hit. Otherwise each touch in turn re-runs the
		/// hit test, so with several fingers the last one examined decides lastTouched.
		/// </summary>
		public bool _CheckToggle()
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
				result = true;
				lastTouched = false;
				pressedTouchID = -1;
			}
			return result;
		}

		public bool Draw(bool CurrentValue)
		{
			bool result = CurrentValue;
			// Touches are read at most once per frame because OnGUI may run more than once in a
			// frame.
			if (!Game.touchMovedMouse && Time.frameCount != lastFrameCount)
			{
				if (_CheckToggle())
				{
					result = !CurrentValue;
				}
				lastFrameCount = Time.frameCount;
			}
			if (result)
			{
				GUI.DrawTexture(checkBoxPos, iconTextureOn, ScaleMode.ScaleToFit);
			}
			else
			{
				GUI.DrawTexture(checkBoxPos, iconTextureOff, ScaleMode.ScaleToFit);
			}
			return result;
		}

		private Texture2D iconTextureOff;

		private Texture2D iconTextureOn;

		private Rect checkBoxPos;

		private bool lastTouched;

		private int pressedTouchID;

		private int lastFrameCount;
	}
}
