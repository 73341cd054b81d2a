using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the names that the detail screen uses: GameState's menu role.
	/// </summary>
	public partial class GameState
	{
		public static bool AdsActive
		{
			get { return AppGlobals.AdsActive; }
			set { AppGlobals.AdsActive = value; }
		}

		public static bool AdsShowing
		{
			get { return AppGlobals.AdsShowing; }
			set { AppGlobals.AdsShowing = value; }
		}

		public static string ReturnScreenLevel
		{
			get { return AppGlobals.ReturnScreenLevel; }
			set { AppGlobals.ReturnScreenLevel = value; }
		}

		public static void HideBanner()
		{
			Ads.HideBanner();
		}

		/// <summary>Saves the progress if it changed.</summary>
		public static void SaveConfigIfChanged()
		{
			// Passing false makes this the same call as SetDetailSheetVisible(false).
			AppGlobals.UpdateReplayPopup(false);
		}

		public static void SetPixelsToUnits(float MaxPitch, float MinPitch, float Airspeed, float ClimbRate, float HeadingYawRate)
		{
			// The five values go on in the order given. Globals.InitTiming fills the same flight
			// model, so whichever of the two runs last wins.
			AppGlobals.SetFlightModel(MaxPitch, MinPitch, Airspeed, ClimbRate, HeadingYawRate);
		}

		/// <summary>The buttons fly off: the activity indicator runs while the next screen loads.</summary>
		public static void BeginMenuSlide()
		{
			// This only shows the indicator. Nothing in this class hides it again.
			ActivityIndicator.Show();
		}

		/// <summary>Saves the progress if it changed; the detail pop-up follows the sheet (AppGlobals.UpdateReplayPopup).</summary>
		public static void SetDetailSheetVisible(bool Visible)
		{
			AppGlobals.UpdateReplayPopup(Visible);
		}

		public static void SetupGUI(GUISkin Skin)
		{
			AppGlobals.SetCustomSkinGlobalDefaults(Skin);
		}

		public static void DrawOverlays()
		{
			AppGlobals.RenderOverlays();
		}

		/// <summary>Unlocks the aircraft with a key, if the player has one (AppGlobals.TryOpenLevel).</summary>
		public static void UnlockAircraft(string Name)
		{
			AppGlobals.TryOpenLevel(Name);
		}
	}
}
