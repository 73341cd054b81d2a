namespace ValleRa
{
	/// <summary>
	/// The game service (leaderboards and achievements, a7gwo3h4) as the debrief screen drives it.
	/// </summary>
	public class PlatformServices
	{
		/// <summary>The player is not signed in: the mission's awards are handed on once the results are on show.</summary>
		public static bool achievementsDeferred
		{
			// Asked afresh on each read, so two reads in one frame can differ.
			get { return !a7gwo3h4.y2q3662n(); }
		}

		/// <summary>The service's per-frame work (GameServices.Update).</summary>
		public static void Tick()
		{
			GameServices.Update();
		}
	}
}
