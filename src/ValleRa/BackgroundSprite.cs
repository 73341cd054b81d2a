using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the options screen and the messages use.
	/// </summary>
	public class BackgroundSprite
	{
		public static void SetUp(bool FullScreen)
		{
			// Each method forwards to GUIScale unchanged, with the same arguments.
			GUIScale.OnGUIStart(FullScreen);
		}

		public static Rect GetWidescreenRect(Rect R)
		{
			return GUIScale.GetRect(R);
		}

		public static float ScaleX(float X)
		{
			return GUIScale.GetWidth(X);
		}

		public static float ScaleY(float Y)
		{
			return GUIScale.GetHeight(Y);
		}
	}
}
