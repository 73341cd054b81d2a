namespace ValleRa
{
	/// <summary>
	/// The player's progress (GameBase) under its obfuscated names. PrefData is the same state under more names.
	/// </summary>
	public class fyb60f0o
	{
		/// <summary>Experience points.</summary>
		public static int b7i9l2r7
		{
			// Every property here reads and writes a GameBase field directly and keeps no copy, so
			// a change made through either name shows in the other at once.
			get { return GameBase.experience; }
			set { GameBase.experience = value; }
		}

		/// <summary>Rank (the player's level, 0..100).</summary>
		public static int x628j359
		{
			get { return GameBase.rank; }
			set { GameBase.rank = value; }
		}

		/// <summary>Missions won: the first counter of the achievements.</summary>
		public static int n2pk1762
		{
			get { return GameBase.winCount; }
			set { GameBase.winCount = value; }
		}

		/// <summary>Enemies shot down in all missions: the third counter of the achievements.</summary>
		public static int oq42s16g
		{
			get { return GameBase.totalKills; }
			set { GameBase.totalKills = value; }
		}

		/// <summary>The campaign year.</summary>
		public static int r1q73t6d
		{
			get { return GameBase.campaignYear; }
			set { GameBase.campaignYear = value; }
		}

		/// <summary>The progress changed since it was last saved.</summary>
		public static bool c597486u
		{
			// The setter only changes the flag. Nothing in this class writes the progress out.
			get { return GameBase.dirty; }
			set { GameBase.dirty = value; }
		}

		/// <summary>The medals earned, one bit a medal.</summary>
		public static int f0jft3th
		{
			// Test and set single bits with masks. Assigning a whole value replaces every medal at
			// once.
			get { return GameBase.rewardFlags; }
			set { GameBase.rewardFlags = value; }
		}

		/// <summary>The campaign awards earned, one bit a campaign.</summary>
		public static int t5p8p596
		{
			// The same bit rule as f0jft3th applies: one assignment replaces every campaign bit.
			get { return GameBase.eventFlags; }
			set { GameBase.eventFlags = value; }
		}

		/// <summary>Progress in the campaign year (scoring missions, 5 advance the year): the ground attack adds targets by it.</summary>
		public static int r211ky64
		{
			get { return GameBase.campaignProgress; }
			set { GameBase.campaignProgress = value; }
		}

		/// <summary>Every enemy comes at the highest skill (MissionController.PickVariant). Nothing in the game sets it.</summary>
		public static bool vm7fzja7;

		/// <summary>The player was signed in to the game service when last looked at.</summary>
		public static bool rrea6ehz;

		/// <summary>The day on which the interval notice was last shown.</summary>
		public static int zvzjdf94;

		/// <summary>The notice that was last shown.</summary>
		public static int i6j3x3z4;

		/// <summary>The notice that is shown now.</summary>
		public static int f1mv3w0d;

		/// <summary>Today, in days since the game's epoch.</summary>
		public static int an9vc61p()
		{
			// Compare the result with zvzjdf94 to tell whether the notice has already been shown
			// today.
			return GameBase.GetDayNumber();
		}

		/// <summary>Today is a day on which the notice is always shown.</summary>
		public static bool p9zwq317()
		{
			return GameBase.IsChristmas();
		}

		/// <summary>The progress as the string that is saved.</summary>
		public static string cm5o54u5()
		{
			// Returns GameBase's string as it is; this class adds no format of its own.
			return GameBase.SaveToString();
		}

		/// <summary>
		/// Told the aircraft that the next mission is flown in (Define.CreateMissionRecord). The saved progress (GameBase)
		/// keeps nothing by aircraft, so there is nothing to record.
		/// </summary>
		public static void w106l0s8(AircraftType aircraft)
		{
		}

		/// <summary>Spends a key (a skill point) on an aircraft.</summary>
		public static void pfuzlb34()
		{
			GameBase.UseSkillPoint();
		}

		/// <summary>Brings the campaign state up to date before a mission is loaded.</summary>
		public static void uht8fd03()
		{
			GameBase.UpdateCampaignState();
		}
	}
}
