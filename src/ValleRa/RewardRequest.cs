namespace ValleRa
{
	/// <summary>
	/// A request to watch a reward video (the ad network's rewarded video).
	/// </summary>
	public class RewardRequest
	{
		private bool completed;

		/// <summary>Shows the video; false when none could be shown.</summary>
		public bool Request(int placement)
		{
			// Overwritten on every request, so a failed show clears an earlier completion.
			completed = AdNetwork.AdVideo.Show();
			return completed;
		}

		/// <summary>The video was watched to the end.</summary>
		public bool IsCompleted()
		{
			return completed;
		}
	}
}
