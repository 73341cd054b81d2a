using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the main screen and the HUD panels use.
	/// </summary>
	public class ScreenLayout : ScreenAnchor
	{
		public static void Setup(bool FullScreen)
		{
			// Passes the flag to GUIScale.OnGUIStart unchanged.
			GUIScale.OnGUIStart(FullScreen);
		}

		/// <summary>The right edge of the screen in 480x320 units.</summary>
		public static float GetRightEdge()
		{
			return GUIScale.GetBaseRightEdge();
		}

		public static Rect Scale(Rect R)
		{
			// Same as ScreenScale.ScaleRect; both go to GUIScale.GetRect.
			return GUIScale.GetRect(R);
		}
	}
}
