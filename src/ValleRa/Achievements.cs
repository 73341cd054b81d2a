namespace ValleRa
{
	/// <summary>
	/// The achievement keeper (cpv7615k) under the names that the main menu uses.
	/// </summary>
	public static class Achievements
	{
		/// <summary>An aircraft (by roster index) was unlocked: its wings are unlocked, or reported at the next sign-in.</summary>
		public static void ReportAircraftUnlocked(int index)
		{
			// The index is passed on unchecked; whatever range it must keep is the one
			// cpv7615k.yc52h9dn accepts.
			cpv7615k.yc52h9dn(index);
		}

		/// <summary>The campaign was finished: its results are reported.</summary>
		public static void ReportCampaignComplete()
		{
			cpv7615k.vxc2up24();
		}
	}
}
