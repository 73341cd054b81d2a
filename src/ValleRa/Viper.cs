using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the boot screen uses.
	/// </summary>
	public class Viper
	{
		/// <summary>
		/// These are plain forwards, so the scaling rules and their preconditions are GUIScale's.
		/// </summary>
		public static void Setup(bool FullScreen)
		{
			GUIScale.OnGUIStart(FullScreen);
		}

		public static Rect GetScreen(Rect R)
		{
			return GUIScale.GetRect(R);
		}

		public static float GetScreenX(float X)
		{
			return GUIScale.GetWidth(X);
		}
	}
}
