using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the menu controls use.
	/// </summary>
	public class ScreenScale
	{
		public static float ScaleX(float X)
		{
			return GUIScale.GetWidth(X);
		}

		public static float ScaleY(float Y)
		{
			return GUIScale.GetHeight(Y);
		}

		public static Rect ScaleRect(Rect R)
		{
			// Gives the same Rect as ScreenLayout.Scale, since both call GUIScale.GetRect.
			return GUIScale.GetRect(R);
		}
	}
}
