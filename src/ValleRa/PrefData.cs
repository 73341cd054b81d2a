namespace ValleRa
{
	/// <summary>
	/// The player's progress (GameBase) under the names that the campaign and the ad wrappers use; the same state as
	/// fyb60f0o, whose members it shares.
	/// </summary>
	public class PrefData : fyb60f0o
	{
		/// <summary>The name of the campaign played.</summary>
		public static string anj05s6o
		{
			get { return GameBase.campaignName; }
			// Writes straight to GameBase and, unlike PlayerData.CurrentYear, sets no dirty flag.
			set { GameBase.campaignName = value; }
		}

		/// <summary>The missions counted towards the next campaign year.</summary>
		public static int tvm02qdl
		{
			get { return GameBase.campaignProgress; }
			// Writes straight to GameBase without marking the progress changed.
			set { GameBase.campaignProgress = value; }
		}

		/// <summary>The ads were removed: the banner and the interstitials are not shown.</summary>
		public static bool eab6m6a7;

		/// <summary>The campaign named has been entered before.</summary>
		public static bool q79y432z(string campaignName)
		{
			return GameBase.HasCampaignRecord(campaignName);
		}

		/// <summary>Gives the player skill points (keys).</summary>
		public static void n215244b(int count)
		{
			// count is passed on unchecked, so zero or negative values reach AddSkillPoints as
			// they are.
			GameBase.AddSkillPoints(count);
		}
	}
}
