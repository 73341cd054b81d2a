using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the main screen and the HUD panels use.
	/// </summary>
	public class ScreenLayout
	{
		/// <summary>A point of the 480x320 screen that a panel is placed at.</summary>
		public struct Offset
		{
			public Offset(float X, float Y)
			{
				x = X;
				y = Y;
			}

			public float x;

			public float y;

			public static implicit operator MenuSlidePosXY.Pos(Offset P)
			{
				return new MenuSlidePosXY.Pos(P.x, P.y);
			}
		}

		public static void Setup(bool FullScreen)
		{
			GUIScale.OnGUIStart(FullScreen);
		}

		/// <summary>The right edge of the screen in 480x320 units.</summary>
		public static float GetRightEdge()
		{
			return GUIScale.GetBaseRightEdge();
		}

		public static Rect Scale(Rect R)
		{
			return GUIScale.GetRect(R);
		}
	}
}
