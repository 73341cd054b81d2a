namespace ValleRa
{
	/// <summary>
	/// The features that the debrief screen offers when they are on.
	/// </summary>
	public class FeatureFlags
	{
		/// <summary>The replay button (a reward video) is offered: the reward service has started.</summary>
		public static bool replayUnlocked
		{
			// This is read anew on every access.
			get { return RewardService.IsReady(); }
		}
	}
}
