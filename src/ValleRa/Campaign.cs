namespace ValleRa
{
	/// <summary>
	/// The campaign played (g3i2g4x1) under the names that GameBase uses.
	/// </summary>
	public class Campaign
	{
		/// <summary>The campaign played; null until one is selected.</summary>
		public static zk57w968 current
		{
			// This setter replaces the campaign that CampaignMgr, Campaigns and
			// CampaignSelectionService all read.
			get { return g3i2g4x1.k8mc6l70; }
			set { g3i2g4x1.k8mc6l70 = value; }
		}

		/// <summary>The campaign is past its last year (or none is played).</summary>
		public static bool IsCompleted()
		{
			return g3i2g4x1.wog71hi2();
		}

		/// <summary>The missions that a mission of the score counts towards the next campaign year.</summary>
		public static int GetProgress(int year, int score)
		{
			return g3i2g4x1.s1c0in6q(year, score);
		}

		/// <summary>A campaign year ended with the best score and the win earns a skill point.</summary>
		public static bool IsRewardEarned(int year, int bestScore, bool won)
		{
			return g3i2g4x1.p3mb65zs(year, bestScore, won);
		}
	}
}
