namespace ValleRa
{
	/// <summary>
	/// The reward video of the main menu's video button (the ad network's rewarded video).
	/// </summary>
	public class VideoAds
	{
		/// <summary>A video can be shown.</summary>
		public static bool IsAvailable
		{
			get { return AdNetwork.AdVideo.IsReady(); }
		}

		/// <summary>Grants what a watched video earns: a key.</summary>
		public static void GrantReward()
		{
			// Adds one key per call, so call it once per watched video.
			PrefData.n215244b(1);
		}
	}
}
