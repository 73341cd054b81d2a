using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the names that the debrief screen uses.
	/// </summary>
	public class CommandConsole
	{
		/// <summary>A service's screen is over the debrief: the debrief takes up again when the app has the focus back (AppGlobals.AdsActive).</summary>
		public static bool activationPending
		{
			// Reads and writes straight through to AppGlobals, so every caller sees the same flag
			// and nothing is cached here.
			get { return AppGlobals.AdsActive; }
			set { AppGlobals.AdsActive = value; }
		}

		/// <summary>A native alert is open.</summary>
		public static bool isActive
		{
			// True while the alert is still open, as the negation of isAlertClosed.
			get { return !UIViews.isAlertClosed(); }
		}

		/// <summary>A panel of buttons is sliding across the screens.</summary>
		public static bool isFading
		{
			get { return AppGlobals.ButtonPanelMoving; }
		}

		public static Texture2D whiteTexture
		{
			get { return AppGlobals.WhiteTexture; }
			set { AppGlobals.WhiteTexture = value; }
		}

		public static string ReturnScreenLevel
		{
			get { return AppGlobals.ReturnScreenLevel; }
			set { AppGlobals.ReturnScreenLevel = value; }
		}

		/// <summary>Takes the touches again (InputBlocker).</summary>
		public static void Activate()
		{
			InputBlocker.Unblock();
		}

		/// <summary>Holds the touches back (InputBlocker).</summary>
		public static void Deactivate()
		{
			InputBlocker.Block();
		}

		/// <summary>The app goes to the background: the progress is saved if it changed.</summary>
		public static void OnPause()
		{
			// Same call as Refresh(false).
			AppGlobals.UpdateReplayPopup(false);
		}

		public static void SetupCamera(float MaxPitch, float MinPitch, float Airspeed, float ClimbRate, float HeadingYawRate)
		{
			// The argument order must match AppGlobals.SetFlightModel: pitch limits first, then
			// airspeed, climb rate and heading yaw rate.
			AppGlobals.SetFlightModel(MaxPitch, MinPitch, Airspeed, ClimbRate, HeadingYawRate);
		}

		/// <summary>Saves the progress if it changed (AppGlobals.UpdateReplayPopup).</summary>
		public static void Refresh(bool Visible)
		{
			AppGlobals.UpdateReplayPopup(Visible);
		}

		public static void SetSkin(GUISkin Skin)
		{
			AppGlobals.SetCustomSkinGlobalDefaults(Skin);
		}
	}
}
