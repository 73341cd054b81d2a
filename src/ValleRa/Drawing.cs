using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the flight HUD uses.
	/// </summary>
	public class Drawing
	{
		/// <summary>
		/// Each method forwards to GUIScale unchanged, so scaling behaviour is defined there and
		/// not in this class.
		/// </summary>
		public static Rect Screen(Rect R)
		{
			return GUIScale.GetRect(R);
		}

		public static float ScreenFactorX(float X)
		{
			return GUIScale.GetWidth(X);
		}

		public static float ScreenFactorY(float Y)
		{
			return GUIScale.GetHeight(Y);
		}

		/// <summary>The right edge of the screen in 480x320 units.</summary>
		public static float ScreenWidth()
		{
			return GUIScale.GetBaseRightEdge();
		}
	}
}
