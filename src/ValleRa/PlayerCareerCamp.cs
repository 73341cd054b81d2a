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

		public static bool playerIsDead()
		{
			return playerKilled;
		}
	}
}
