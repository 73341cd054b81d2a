using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the title screen uses.
	/// </summary>
	public class Rectu
	{
		public static void Init(bool FullScreen)
		{
			// Passes straight through to GUIScale; Rectu keeps no state.
			GUIScale.OnGUIStart(FullScreen);
		}

		public static Rect ScreenRect(Rect R)
		{
			return GUIScale.GetRect(R);
		}
	}
}
