namespace ValleRa
{
	/// <summary>
	/// The player's progress (GameBase) under the names that the debrief screen uses: the mission's score, record and
	/// campaign progress are added here.
	/// </summary>
	public class AppSettingsHelper
	{
		/// <summary>The full version (PlayerData.IsFullVersion): the layout without the banner, no screen fader, no session log.</summary>
		public static bool needSkipDebrief
		{
			get { return PlayerData.IsFullVersion; }
		}

		/// <summary>Experience points.</summary>
		public static int accomplishments
		{
			get { return GameBase.experience; }
		}

		/// <summary>The keys (skill points) the player holds.</summary>
		public static int keyCount
		{
			// This is the same count that AppGlobals.TryOpenLevel requires to be above zero before
			// it opens a level.
			get { return q473csi7.s88vz943(); }
		}

		/// <summary>The player's level (rank).</summary>
		public static int level
		{
			get { return GameBase.rank; }
		}

		/// <summary>The campaign year.</summary>
		public static int campaignYear
		{
			get { return GameBase.campaignYear; }
		}

		/// <summary>The offers shown to the player.</summary>
		public static int offerAcceptCount;

		/// <summary>An offer has been shown.</summary>
		public static bool offerShown;

		/// <summary>Adds the mission's score to the experience; true when that earned a promotion to the next level.</summary>
		public static bool AddScore(int Score)
		{
			return GameBase.AddExperience(Score);
		}

		/// <summary>Records the mission played: a mission is won when the player comes back from it.</summary>
		public static void RecordMission(bool PlayerKilled, int Kills, double Duration)
		{
			// Kills and Duration are passed unchanged. The mission counts as won exactly when
			// PlayerKilled is false.
			GameBase.RecordMatch(!PlayerKilled, Kills, Duration);
		}

		/// <summary>Counts the mission (its stars) towards the next campaign year; true when the campaign went on a year.</summary>
		public static bool AdvanceCampaign(int Stars)
		{
			return GameBase.AddCampaignProgress(Stars);
		}
	}
}
