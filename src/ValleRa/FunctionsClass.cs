using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the HUD controls use.
	/// </summary>
	public class FunctionsClass
	{
		/// <summary>
		/// Each method passes its argument to GUIScale and returns its result unchanged.
		/// </summary>
		public static float ScaleX(float X)
		{
			return GUIScale.GetWidth(X);
		}

		public static float ScaleY(float Y)
		{
			return GUIScale.GetHeight(Y);
		}

		public static Rect PixelGUIRect(Rect R)
		{
			return GUIScale.GetRect(R);
		}

		/// <summary>A screen x in pixels, in 480x320 units.</summary>
		public static float CalculatePositionOffsetX(float X)
		{
			// This goes from pixels back to layout units.
			return GUIScale.ConvBaseScreenWidth(X);
		}

		/// <summary>A screen y in pixels, in 480x320 units.</summary>
		public static float CalculatePositionOffsetY(float Y)
		{
			return GUIScale.ConvBaseScreenHeight(Y);
		}

		public static Rect GetScreenRect()
		{
			return GUIScale.GetStandardRect();
		}
	}
}
