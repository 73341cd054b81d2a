using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name the HUD parts use.
	/// </summary>
	public class Global
	{
		public static float Scaled(float X)
		{
			// X goes through the width scale and Y goes through the height scale. Swapping them
			// distorts the layout on screens that are not square.
			return GUIScale.GetWidth(X);
		}

		public static float ScaledY(float Y)
		{
			return GUIScale.GetHeight(Y);
		}

		public static Rect ScaledRect(Rect R)
		{
			return GUIScale.GetRect(R);
		}
	}
}
