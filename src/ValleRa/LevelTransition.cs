using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The change from one screen to the next, as the options screen marks it.
	/// </summary>
	public class LevelTransition
	{
		/// <summary>The screen begins to load the next one.</summary>
		public static void Begin()
		{
			AppGlobals.LevelTransitionInProgress = true;
			// The scene name when the transition begins. CheckForDone takes any other name as the
			// arrival.
			AppGlobals.LevelTransitionFrom = Application.loadedLevelName;
		}

		/// <summary>The next screen is there (or the change was given up).</summary>
		public static void OnLevelLoaded()
		{
			AppGlobals.LevelTransitionInProgress = false;
			// Cleared so that a stale name cannot end the next transition.
			AppGlobals.LevelTransitionFrom = null;
		}
	}
}
