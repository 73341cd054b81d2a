namespace ValleRa
{
	/// <summary>
	/// The reward video of the debrief screen's replay button (VideoAds).
	/// </summary>
	public class CampaignState
	{
		/// <summary>A video can be shown.</summary>
		public static bool canReplay
		{
			// Both members go straight to VideoAds, and nothing is tracked or filtered here.
			get { return VideoAds.IsAvailable; }
		}

		/// <summary>Grants what a watched video earns.</summary>
		public static void MarkFinished()
		{
			VideoAds.GrantReward();
		}
	}
}
