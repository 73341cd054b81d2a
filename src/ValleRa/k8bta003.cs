using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under its obfuscated name (FunctionsClass is its readable copy).
	/// </summary>
	public class k8bta003
	{
		/// <summary>Lays the screen out again (when the banner comes or goes).</summary>
		public static void rl1u86vj(bool FullScreen)
		{
			GUIScale.OnGUIStart(FullScreen);
		}

		public static float rv2djs3d(float X)
		{
			return GUIScale.GetWidth(X);
		}

		public static float k489789c(float Y)
		{
			return GUIScale.GetHeight(Y);
		}

		public static Rect dg2s90ss(Rect R)
		{
			return GUIScale.GetRect(R);
		}

		public static float j6a9f6r2(float X)
		{
			return GUIScale.ConvBaseScreenWidth(X);
		}

		public static float uqw49c1b(float Y)
		{
			return GUIScale.ConvBaseScreenHeight(Y);
		}

		public static Rect ti4494fe()
		{
			return GUIScale.GetStandardRect();
		}
	}
}
