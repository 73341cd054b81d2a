using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the detail screen uses.
	/// </summary>
	public class GuiScale
	{
		public static void Configure(bool FullScreen)
		{
			GUIScale.OnGUIStart(FullScreen);
		}

		/// <summary>The right edge of the screen in 480x320 units.</summary>
		public static float DisplayWidth()
		{
			return GUIScale.GetBaseRightEdge();
		}

		public static Rect AdjustRect(Rect R)
		{
			return GUIScale.GetRect(R);
		}

		public static float AutoAdjustSize(float Height)
		{
			return GUIScale.GetHeight(Height);
		}

		/// <summary>
		/// This calls the same GUIScale.GetHeight as AutoAdjustSize, so both return the same value
		/// for the same input.
		/// </summary>
		public static float PixelsToUnitHeight(float Height)
		{
			return GUIScale.GetHeight(Height);
		}
	}
}
