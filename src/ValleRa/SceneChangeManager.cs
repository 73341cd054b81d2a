namespace ValleRa
{
	/// <summary>
	/// The level transition (LevelTransition) under the names that the detail screen uses.
	/// </summary>
	public class SceneChangeManager
	{
		public static void BeginLevelChange()
		{
			// CompletePending ends what this starts, through LevelTransition.OnLevelLoaded.
			LevelTransition.Begin();
		}

		/// <summary>Ends a transition that was left pending.</summary>
		public static void CompletePending()
		{
			LevelTransition.OnLevelLoaded();
		}
	}
}
