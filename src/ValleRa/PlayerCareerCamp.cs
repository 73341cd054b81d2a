namespace ValleRa
{
	/// <summary>
	/// The player's career (GameBase) as the statistics read it.
	/// </summary>
	public class PlayerCareerCamp
	{
		/// <summary>The player was killed in the mission flown (set by the flight when the player's aircraft is lost).</summary>
		public static bool playerKilled;

		/// <summary>The player's level (rank).</summary>
		public static int currentLevel
		{
			get { return GameBase.rank; }
			set { GameBase.rank = value; }
		}

		/// <summary>The campaign year, which the help messages compare an aircraft's year with.</summary>
		public static int initLevel
		{
			get { return GameBase.campaignYear; }
		}

		/// <summary>The player may fast-forward the campaign (PlayerData.CanJumpYears).</summary>
		public static bool d_fast_enough
		{
			get { return PlayerData.CanJumpYears; }
		}

		/// <summary>The campaign year, 0 before a campaign is started.</summary>
		public static int currentFramedLevel
		{
			get { return GameBase.campaignYear; }
		}

		/// <summary>The missions flown.</summary>
		public static int missionCount
		{
			get { return GameBase.matchCount; }
		}

		/// <summary>The full version (PlayerData.IsFullVersion).</summary>
		public static bool a_can_purchase_all
		{
			get { return PlayerData.IsFullVersion; }
		}

		public static bool playerIsDead()
		{
			return playerKilled;
		}
	}
}
