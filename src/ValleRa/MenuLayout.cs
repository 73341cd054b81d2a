using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The screen scaler (GUIScale) under the name that the debrief and detail screens use.
	/// </summary>
	public class MenuLayout : ScreenAnchor
	{
		public static void Init(bool FullScreen)
		{
			// FullScreen goes unchanged to GUIScale.OnGUIStart.
			GUIScale.OnGUIStart(FullScreen);
		}

		/// <summary>Where the title picture goes: the whole 480x320 screen.</summary>
		public static Rect GetTitleRect()
		{
			// Returns GUIScale's base rect as it is.
			return GUIScale.GetBaseRect();
		}
	}
}
