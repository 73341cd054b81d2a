// Stand-ins for the game service (leaderboards and achievements) as the main menu calls it: the player is not signed
// in, so nothing is reported and no service work arrives.
namespace ValleRa
{
	/// <summary>The service's per-frame work.</summary>
	public static class GameServices
	{
		public static void Update()
		{
		}
	}

	/// <summary>The achievements that the main menu reports.</summary>
	public static class Achievements
	{
		/// <summary>An aircraft (by roster index) was unlocked: not reported, not signed in.</summary>
		public static void ReportAircraftUnlocked(int index)
		{
		}

		/// <summary>The campaign was finished: not reported, not signed in.</summary>
		public static void ReportCampaignComplete()
		{
		}
	}
}
