namespace ValleRa
{
	/// <summary>
	/// The campaign played (g3i2g4x1) under the names that the debrief screen uses.
	/// </summary>
	public class CampaignSelectionService
	{
		/// <summary>The campaign played; null until one is selected.</summary>
		public static zk57w968 currentCampaign
		{
			get { return g3i2g4x1.k8mc6l70; }
		}

		/// <summary>The campaign is past its last year: there is no campaign year left to go on to.</summary>
		public static bool IsLastCampaign()
		{
			// This is the same check as Campaign.IsCompleted and CampaignMgr.IsFinished.
			return g3i2g4x1.wog71hi2();
		}
	}
}
