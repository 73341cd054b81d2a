namespace ValleRa
{
	/// <summary>
	/// Hands the mission's results to the game service: high scores, medals, achievements and the campaign award
	/// (cpv7615k).
	/// </summary>
	public class AchievementReporter
	{
		/// <summary>
		/// Static and without state, so it needs no instance; it only hands on to
		/// cpv7615k.kmp2s7g3.
		/// </summary>
		public static void SubmitAll()
		{
			cpv7615k.kmp2s7g3();
		}
	}
}
