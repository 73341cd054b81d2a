/*
 * Horizontal slider drawn as a bordered bar whose fill width and colour follow the value, with an
 * icon thumb at the end of the fill. The value is kept both raw and as a fraction: SetValue
 * derives the fraction from a value, SetNormalizedValue does the reverse, and both move the thumb.
 * Draw(float) reads touches once per frame, applies a changed value and then draws. The static
 * TouchOnSlider is shared by every slider, so one that holds a touch blocks the others unless a
 * new touch begins on them.
 */
namespace ValleRa
{
	using ValleRa.Math;
	public class MenuSlider
	{
		public static bool TouchOnSlider = false;

		public bool isPressed;

		public int pressedTouchID;

		private UnityEngine.Texture2D iconTexture;
		private UnityEngine.Texture2D iconTextureHi;
		private float iconWidth;
		private float iconHeight;
		private UnityEngine.Texture2D whiteTexture;
		private float minValue;
		private float maxValue;
		private UnityEngine.Color borderColor;
		private UnityEngine.Color blackColor;
		private UnityEngine.Color tintColor0;
		private UnityEngine.Color tintColor1;
		private UnityEngine.Rect thumbRect;
		private UnityEngine.Rect barOutsidePos;
		private UnityEngine.Rect barInsidePos;
		private UnityEngine.Color tintColor;
		private float lastValue;
		private float normalizedValue;
		private int lastFrameCount;

		public MenuSlider(UnityEngine.Texture2D Icon, UnityEngine.Texture2D IconHi, float IconWidth, float IconHeight, UnityEngine.Texture2D WhiteTexture, UnityEngine.Rect Position, float BorderSize, float MinValue, float MaxValue, UnityEngine.Color BorderColor, UnityEngine.Color BlackColor, UnityEngine.Color TintColor0, UnityEngine.Color TintColor1)
		{
			iconTexture = Icon;
			iconTextureHi = IconHi;
			iconWidth = IconWidth;
			iconHeight = IconHeight;
			whiteTexture = WhiteTexture;
			minValue = MinValue;
			maxValue = MaxValue;
			borderColor = BorderColor;
			blackColor = BlackColor;
			tintColor0 = TintColor0;
			tintColor1 = TintColor1;
			// The inner bar is inset by BorderSize on every side in layout units before scaling:
			// Position (10,10,200,20) with border 2 gives (12,12,196,16).
			barOutsidePos = ScreenScale.ScaleRect(Position);
			Position.x += BorderSize;
			Position.y += BorderSize;
			Position.width -= 2f * BorderSize;
			Position.height -= 2f * BorderSize;
			barInsidePos = ScreenScale.ScaleRect(Position);
			thumbRect.width = ScreenScale.ScaleX(iconWidth);
			thumbRect.height = ScreenScale.ScaleY(iconHeight);
			// Starts at the minimum, which puts the thumb at the left end of the bar.
			SetValue(minValue);
			isPressed = false;
			pressedTouchID = -1;
		}

		public bool HitTest(UnityEngine.Vector2 ScreenPos)
		{
			return ScreenPos.x >= barOutsidePos.x && ScreenPos.x <= barOutsidePos.x + barOutsidePos.width && ScreenPos.y >= barOutsidePos.y && ScreenPos.y <= barOutsidePos.y + barOutsidePos.height;
		}

		/// <summary>
		/// An Ended touch from the pressing finger releases the slider, but the same touch is still
		/// hit tested below. Once pressed, the x of the touch being examined sets the value and the
		/// loop stops. For example, an inner bar at x 100 with width 200 and a touch at x 150 give
		/// 0.25, which on a range of 0 to 10 returns 2.5. No touches at all releases this slider
		/// and clears the shared flag.
		/// </summary>
		public float _UpdateTouch(float Value)
		{
			float result = Value;
			if (UnityEngine.Input.touchCount > 0)
			{
				foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
				{
					if (isPressed && pressedTouchID == touch.fingerId && touch.phase == UnityEngine.TouchPhase.Ended)
					{
						TouchOnSlider = false;
						isPressed = false;
						pressedTouchID = -1;
					}
					UnityEngine.Vector2 pos = new UnityEngine.Vector2(touch.position.x, (float)UnityEngine.Screen.height - touch.position.y);
					if (HitTest(pos))
					{
						if (!TouchOnSlider || touch.phase == UnityEngine.TouchPhase.Began)
						{
							isPressed = true;
							TouchOnSlider = true;
							pressedTouchID = touch.fingerId;
						}
					}
					if (isPressed)
					{
						result = SetNormalizedValue(ValleRa.Math.Misc.Clamp(0f, 1f, (pos.x - barInsidePos.x) / barInsidePos.width));
						break;
					}
				}
			}
			else
			{
				isPressed = false;
				TouchOnSlider = false;
				pressedTouchID = -1;
			}
			return result;
		}

		public float Draw(float Value)
		{
			float returnValue = Value;
			if (!Game.touchMovedMouse && UnityEngine.Time.frameCount != lastFrameCount)
			{
				returnValue = _UpdateTouch(Value);
				lastFrameCount = UnityEngine.Time.frameCount;
			}
			// Tint and thumb are rebuilt only when the value differs from the last one applied.
			if (lastValue != returnValue)
			{
				SetValue(returnValue);
			}
			Draw();
			return returnValue;
		}

		public void Draw()
		{
			UnityEngine.Color prevColor = UnityEngine.GUI.color;
			UnityEngine.GUI.color = borderColor;
			UnityEngine.GUI.DrawTexture(barOutsidePos, whiteTexture);
			UnityEngine.GUI.color = blackColor;
			UnityEngine.GUI.DrawTexture(barInsidePos, whiteTexture);
			UnityEngine.GUI.color = tintColor;
			// The fill covers that fraction of the inner bar; GUI.color is restored before the
			// thumb so the icon is drawn untinted.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(barInsidePos.x, barInsidePos.y, barInsidePos.width * normalizedValue, barInsidePos.height), whiteTexture);
			UnityEngine.GUI.color = prevColor;
			if (isPressed)
			{
				UnityEngine.GUI.DrawTexture(thumbRect, iconTextureHi);
			}
			else
			{
				UnityEngine.GUI.DrawTexture(thumbRect, iconTexture);
			}
		}

		public void SetValue(float Value)
		{
			lastValue = Value;
			// Values outside the range pin the fraction at an end while lastValue keeps the raw
			// value; for example, 15 on a range of 0 to 10 gives fraction 1 and lastValue 15.
			normalizedValue = ValleRa.Math.Misc.Clamp(0f, 1f, (lastValue - minValue) / (maxValue - minValue));
			tintColor = UnityEngine.Color.Lerp(tintColor0, tintColor1, normalizedValue);
			_SetRect();
		}

		public float SetNormalizedValue(float NormalizedValue)
		{
			normalizedValue = NormalizedValue;
			tintColor = UnityEngine.Color.Lerp(tintColor0, tintColor1, normalizedValue);
			lastValue = normalizedValue * (maxValue - minValue) + minValue;
			_SetRect();
			return lastValue;
		}

		protected void _SetRect()
		{
			thumbRect.x = barInsidePos.x + barInsidePos.width * normalizedValue - 0.5f * ScreenScale.ScaleX(iconWidth);
			thumbRect.y = barInsidePos.y + barInsidePos.height * 0.5f - 0.5f * ScreenScale.ScaleY(iconHeight);
		}
	}
}
