using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the name that the title screen uses.
	/// </summary>
	public class GameMgr
	{
		/// <summary>
		/// Reads and writes go straight to AppGlobals, so a value set here is what every AppGlobals
		/// reader sees.
		/// </summary>
		public static Texture2D whiteTexture
		{
			get { return AppGlobals.WhiteTexture; }
			set { AppGlobals.WhiteTexture = value; }
		}

		public static bool canResume
		{
			get { return AppGlobals.CanResume; }
			set { AppGlobals.CanResume = value; }
		}

		/// <summary>
		/// Read-only. Pausing goes through SetPaused.
		/// </summary>
		public static bool isPaused
		{
			get { return AppGlobals.IsPaused; }
		}

		public static void SetPaused(bool Paused)
		{
			AppGlobals.IsPaused = Paused;
		}

		public static void Update()
		{
			AppGlobals.Update();
		}

		public static void QuitApplication(bool HaveSource)
		{
			AppGlobals.QuitApplication(HaveSource);
		}

		public static void SetGUISkin(GUISkin Skin)
		{
			AppGlobals.SetCustomSkinGlobalDefaults(Skin);
		}

		/// <summary>Draws the app's overlays over the screen's GUI (AppGlobals.RenderOverlays).</summary>
		public static void FinishedDrawingGUI()
		{
			// Call this after the screen's own GUI, so the overlays are drawn on top.
			AppGlobals.RenderOverlays();
		}
	}
}
