using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the names that the main menu uses.
	/// </summary>
	public class AppState
	{
		/// <summary>An ad (or the screen waiting for it) is over the menu (AppGlobals.AdsActive).</summary>
		public static bool OverlayActive
		{
			// The setter writes the shared AppGlobals flag, so every reader of AdsActive sees the
			// change at once.
			get { return AppGlobals.AdsActive; }
			set { AppGlobals.AdsActive = value; }
		}

		/// <summary>A reward video is on show (AppGlobals.AdsShowing).</summary>
		public static bool WaitingForAd
		{
			get { return AppGlobals.AdsShowing; }
			set { AppGlobals.AdsShowing = value; }
		}

		/// <summary>A video or a purchase is under way.</summary>
		public static bool IsBusy
		{
			// Busy means either a reward video is showing or PayfortUtil reports busy. Nothing
			// else is counted.
			get { return AppGlobals.AdsShowing || PayfortUtil.Busy(); }
		}

		/// <summary>The review prompt is up.</summary>
		public static bool PromptShown
		{
			get { return AppGlobals.ReviewAlertShown; }
		}

		public static Texture2D WhiteTexture
		{
			get { return AppGlobals.WhiteTexture; }
			set { AppGlobals.WhiteTexture = value; }
		}

		public static string ReturnScreenLevel
		{
			get { return AppGlobals.ReturnScreenLevel; }
			set { AppGlobals.ReturnScreenLevel = value; }
		}

		public static void HideLoadingIndicator()
		{
			ActivityIndicator.Hide();
		}

		/// <summary>The app goes to the background: the progress is saved if it changed.</summary>
		public static void OnPause()
		{
			// Passing false saves changed progress without showing the detail pop-up.
			AppGlobals.UpdateReplayPopup(false);
		}

		public static void InitCamera(float MaxPitch, float MinPitch, float Airspeed, float ClimbRate, float HeadingYawRate)
		{
			// The arguments are passed on in the same order, so SetFlightModel's parameter order
			// must match this one.
			AppGlobals.SetFlightModel(MaxPitch, MinPitch, Airspeed, ClimbRate, HeadingYawRate);
		}

		/// <summary>Saves the progress if it changed; the detail pop-up shows when visible (AppGlobals.UpdateReplayPopup).</summary>
		public static void SetCanvasVisible(bool Visible)
		{
			AppGlobals.UpdateReplayPopup(Visible);
		}

		public static void RefreshCanvas()
		{
			AppGlobals.RefreshRenderer();
		}

		/// <summary>The detail pop-up may show again.</summary>
		public static void ClearPopups()
		{
			// Clearing the flag lets the next visible UpdateReplayPopup show the pop-up again.
			AppGlobals.DetailPopupShown = false;
		}

		public static void Update()
		{
			AppGlobals.Update();
		}

		public static void QuitApplication(bool HaveSource)
		{
			AppGlobals.QuitApplication(HaveSource);
		}

		public static void SetSkin(GUISkin Skin)
		{
			AppGlobals.SetCustomSkinGlobalDefaults(Skin);
		}

		public static void DrawOverlays()
		{
			AppGlobals.RenderOverlays();
		}

		/// <summary>Unlocks the aircraft with a key, if the player has one (AppGlobals.TryOpenLevel).</summary>
		public static void SetPlayerAircraft(string Name)
		{
			AppGlobals.TryOpenLevel(Name);
		}

		/// <summary>Remembers the aircraft that the purchase that follows is for.</summary>
		public static void PurchaseAircraft(string Name)
		{
			PurchaseState.Begin(Name);
		}
	}
}
