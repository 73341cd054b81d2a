namespace ValleRa
{
	/// <summary>
	/// The campaign (g3i2g4x1) under the names that the title screen uses.
	/// </summary>
	public class CampaignMgr
	{
		/// <summary>The campaign played; null until one is selected.</summary>
		public static zk57w968 current
		{
			get { return g3i2g4x1.k8mc6l70; }
		}

		/// <summary>Selects the campaign named as the one played.</summary>
		public static void Select(string name)
		{
			// This only selects the campaign. StartNewCampaign then acts on whatever is selected.
			g3i2g4x1.m763c153(name);
		}

		/// <summary>Starts the campaign played at its first year.</summary>
		public static void StartNewCampaign()
		{
			g3i2g4x1.x28lee07();
		}

		/// <summary>The campaign is past its last year.</summary>
		public static bool IsFinished()
		{
			return g3i2g4x1.wog71hi2();
		}
	}
}
