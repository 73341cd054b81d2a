namespace ValleRa
{
	/// <summary>
	/// The player's progress (GameBase) under the names that the save guard (ERAManager) and the enemy choice
	/// (Teacher) read, with the guard's two flags.
	/// </summary>
	public class DVAR
	{
		/// <summary>Experience points.</summary>
		public static int nowWillPoint
		{
			// Each property reads and writes GameBase directly, so a write here changes the
			// progress itself; nothing is copied.
			get { return GameBase.experience; }
			set { GameBase.experience = value; }
		}

		/// <summary>Rank.</summary>
		public static int nowEnergyPoint
		{
			get { return GameBase.rank; }
			set { GameBase.rank = value; }
		}

		/// <summary>Skill points (keys) held.</summary>
		public static int nowHealthPos
		{
			// The names do not match the GameBase fields, so check the target field before reusing
			// a property.
			get { return GameBase.skillPoints; }
			set { GameBase.skillPoints = value; }
		}

		/// <summary>Missions flown.</summary>
		public static int nowRoudNumber
		{
			get { return GameBase.matchCount; }
			set { GameBase.matchCount = value; }
		}

		/// <summary>The campaign year.</summary>
		public static int studentLevel
		{
			get { return GameBase.campaignYear; }
			set { GameBase.campaignYear = value; }
		}

		/// <summary>The guard has found the guarded values changed: it reports no more until it is refreshed.</summary>
		public static bool disableRebellion;

		/// <summary>The guard has found the guarded values changed and not yet counted it.</summary>
		public static bool irregularDetected;
	}
}
