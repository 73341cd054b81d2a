namespace ValleRa
{
	/// <summary>
	/// The debrief screen's request to watch a reward video (RewardRequest).
	/// </summary>
	public class ProgressChecker : RewardRequest
	{
		/// <summary>Shows the video; false when none could be shown.</summary>
		public bool Check(int Placement)
		{
			// Placement is passed to Request unchanged.
			return Request(Placement);
		}

		/// <summary>The video was watched to the end.</summary>
		public bool IsCampaignFinished()
		{
			// Reports whether the video finished, through RewardRequest.IsCompleted.
			return IsCompleted();
		}
	}
}
