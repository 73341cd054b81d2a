using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Ends the level transition once the screen that was loaded runs.
	/// </summary>
	public class LevelSwitchToken
	{
		public static void CheckForDone()
		{
			// Only a loaded scene with a different name from the one recorded at Begin ends the
			// transition.
			if (AppGlobals.LevelTransitionInProgress && Application.loadedLevelName != AppGlobals.LevelTransitionFrom)
			{
				LevelTransition.OnLevelLoaded();
			}
		}
	}
}
