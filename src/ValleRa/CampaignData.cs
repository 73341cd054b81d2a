namespace ValleRa
{
	/// <summary>
	/// The campaign as the title screen and the key prompts read it: the campaign saved, its year, the player's level
	/// and keys (GameBase holds them).
	/// </summary>
	public class CampaignData
	{
		/// <summary>The play started on a later day than the saved progress dates from.</summary>
		public static bool isNewSession;

		/// <summary>The name of the campaign to take up (the saved one).</summary>
		public static string campaignId;

		/// <summary>The campaign played is the "Papal" one, for which the server data are not fetched.</summary>
		public static bool isPapalCampaign;

		/// <summary>The campaign year.</summary>
		public static int year
		{
			// These properties read through to GameBase, so they change as soon as GameBase does.
			get { return GameBase.campaignYear; }
		}

		/// <summary>The player's level (rank).</summary>
		public static int level
		{
			get { return GameBase.rank; }
		}

		/// <summary>The keys (skill points) the player holds.</summary>
		public static int keyCount
		{
			get { return GameBase.skillPoints; }
		}

		/// <summary>Takes up the campaign saved under that name.</summary>
		public static void Reset(string campaign)
		{
			// isNewSession is cleared on every reset, whatever date the saved progress has.
			campaignId = campaign;
			isNewSession = false;
		}

		/// <summary>Brings the campaign's state up to date with the progress loaded.</summary>
		public static void RefreshVars()
		{
			GameBase.UpdateCampaignState();
		}
	}
}
