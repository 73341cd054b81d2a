namespace ValleRa
{
	/// <summary>
	/// What happened in this run of the app.
	/// </summary>
	public class Session
	{
		/// <summary>The free (or video) reward was claimed in this run.</summary>
		public static bool RewardClaimed;
	}
}
