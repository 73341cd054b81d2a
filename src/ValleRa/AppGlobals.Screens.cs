using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The app state that the menu screens share under their other names (AWGame, AppState, GameState) and that
	/// AppGlobals (AppGlobals.cs) did not hold yet.
	/// </summary>
	public partial class AppGlobals
	{
		/// <summary>A screen has begun to load the next one (LevelTransition).</summary>
		public static bool LevelTransitionInProgress = false;

		/// <summary>The screen that began the level transition.</summary>
		public static string LevelTransitionFrom = null;

		/// <summary>A panel of buttons slides across the screens; none does in this game, so no screen waits for one.</summary>
		public static bool ButtonPanelMoving = false;

		/// <summary>A reward video (or the screen waiting for it) is active.</summary>
		public static bool AdsActive = false;

		/// <summary>A reward video is on show.</summary>
		public static bool AdsShowing = false;
	}
}
