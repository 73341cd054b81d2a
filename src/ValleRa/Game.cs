using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the name that the menu controls use.
	/// </summary>
	public class Game
	{
		/// <summary>
		/// A const is copied into callers at build, so a change to AppGlobals.OneOver60Hz needs
		/// them rebuilt.
		/// </summary>
		public const float one_over_60hz = AppGlobals.OneOver60Hz;

		public static bool touchMovedMouse
		{
			get { return AppGlobals.TouchMovedMouse; }
			set { AppGlobals.TouchMovedMouse = value; }
		}

		public static Texture2D bg_loading_screen_texture
		{
			get { return AppGlobals.LoadingTexture; }
			set { AppGlobals.LoadingTexture = value; }
		}

		public static float GetDeltaTime()
		{
			return AppGlobals.GetDeltaTime();
		}

		public static Font GetFont()
		{
			return AppGlobals.GetGlobalUIFont();
		}
	}
}
