using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app's per-frame services and the picture handed to the next scene, as the detail screen uses them.
	/// </summary>
	public class AppServices
	{
		/// <summary>The picture that the screen leaves on show for the next one (AppGlobals.LoadingTexture).</summary>
		public static Texture2D ScreenshotTexture
		{
			get { return AppGlobals.LoadingTexture; }
			// Setting this replaces AppGlobals.LoadingTexture, the picture the next screen fades
			// from.
			set { AppGlobals.LoadingTexture = value; }
		}

		/// <summary>Follows the network state (Pref.Update).</summary>
		public static void TickNetwork()
		{
			Pref.Update();
		}
	}
}
