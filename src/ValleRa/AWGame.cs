using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state (AppGlobals) under the name that the options screen and the messages use.
	/// </summary>
	public class AWGame
	{
		/// <summary>
		/// These properties keep no state of their own; reads and writes go straight to AppGlobals,
		/// so both names always agree.
		/// </summary>
		public static bool IsLevelTransitionInProgress
		{
			get { return AppGlobals.LevelTransitionInProgress; }
			set { AppGlobals.LevelTransitionInProgress = value; }
		}

		/// <summary>A native alert is open.</summary>
		public static bool IsMessageActive
		{
			get { return !UIViews.isAlertClosed(); }
		}

		public static bool IsButtonPanelMoving
		{
			get { return AppGlobals.ButtonPanelMoving; }
		}

		public static string ReturnScreenLevel
		{
			get { return AppGlobals.ReturnScreenLevel; }
			set { AppGlobals.ReturnScreenLevel = value; }
		}

		/// <summary>Stops the activity indicator (the busy animation).</summary>
		public static void TurnOffAnimation()
		{
			ActivityIndicator.Hide();
		}

		/// <summary>Starts the activity indicator (the busy animation).</summary>
		public static void TurnOnAnimation()
		{
			ActivityIndicator.Show();
		}

		/// <summary>The app goes to the background: the progress is saved if it changed.</summary>
		public static void ApplicationPaused()
		{
			AppGlobals.UpdateReplayPopup(false);
		}

		public static void SetUpMoveSprite(float MaxPitch, float MinPitch, float Airspeed, float ClimbRate, float HeadingYawRate)
		{
			// Arguments pass through in the same order, so a parameter reordered in SetFlightModel
			// must be reordered here too.
			AppGlobals.SetFlightModel(MaxPitch, MinPitch, Airspeed, ClimbRate, HeadingYawRate);
		}

		public static void SetCustomSkin(GUISkin Skin)
		{
			AppGlobals.SetCustomSkinGlobalDefaults(Skin);
		}

		public static Font GetMessageFont()
		{
			return AppGlobals.GetGlobalUIFont();
		}
	}
}
