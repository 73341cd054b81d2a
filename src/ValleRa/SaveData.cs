namespace ValleRa
{
	/// <summary>
	/// The save record of the player's progress (Save_VariableBeater, the same 32 fields in the same order) under
	/// the names that GameBase uses, and the loading of settings and saves at start (InitScreen).
	/// </summary>
	public class SaveData : GameUiStatus
	{
		/// <summary>Progress may be saved (false once the game runs offline).</summary>
		public static bool isSavingEnabled = true;

		/// <summary>The roster index of the player's aircraft.</summary>
		public static int playerAircraftIndex
		{
			// SaveData.playerAircraftIndex, Settings.SelectedAircraft and
			// Settings.PlayerAircraftIndex all read and write this one setting, so changing one
			// changes all three.
			get { return GameSettings.playerAircraftIndex; }
			set { GameSettings.playerAircraftIndex = value; }
		}

		/// <summary>Nothing had been saved before this run.</summary>
		public static bool isFirstRun
		{
			get { return GameSettings.isFirstRun; }
			set { GameSettings.isFirstRun = value; }
		}

		/// <summary>Loads the settings, then the progress that was saved with them.</summary>
		public static void Load()
		{
			// The settings load first because the progress is read from the string that GetCode1
			// returns after loading.
			GameSettings.load();
			GameBase.LoadFromString(GameSettings.GetCode1());
		}

		/// <summary>A string setting.</summary>
		public static string GetString(string key)
		{
			return GameSettings.GetString(key);
		}

		/// <summary>Today, as a day number of the progress (GameBase.GetDayNumber).</summary>
		public static int GetRealDate()
		{
			return GameBase.GetDayNumber();
		}

		/// <summary>The day that the saved progress dates from: the day of the first play.</summary>
		public static int GetDisplayDate()
		{
			// Fixed at firstPlayDay, so it does not follow GetRealDate as the days pass.
			return GameBase.firstPlayDay;
		}

		/// <summary>The name of the campaign that the saved progress plays.</summary>
		public static string GetCampaign()
		{
			// Static: reads GameBase's current campaign, not the campaignName of any SaveData
			// instance.
			return GameBase.campaignName;
		}

		/// <summary>Experience points.</summary>
		public int experience
		{
			// The properties below only rename inherited fields. They do no check and no copy, and
			// each value lives in the base record under that field's own name.
			get { return serial_no; }
			set { serial_no = value; }
		}

		/// <summary>Rank.</summary>
		public int rank
		{
			get { return nth_player; }
			set { nth_player = value; }
		}

		/// <summary>Skill points (keys) held.</summary>
		public int skillPoints
		{
			get { return game_score; }
			set { game_score = value; }
		}

		/// <summary>The name of the campaign played.</summary>
		public string campaignName
		{
			get { return last_stage; }
			set { last_stage = value; }
		}

		/// <summary>The campaign year.</summary>
		public int campaignYear
		{
			get { return chapter_count; }
			set { chapter_count = value; }
		}

		/// <summary>The missions counted towards the next campaign year.</summary>
		public int campaignProgress
		{
			get { return chapter_max; }
			set { chapter_max = value; }
		}

		/// <summary>The unlocks changed since they were last looked at.</summary>
		public bool unlockDirty
		{
			get { return perfect; }
			set { perfect = value; }
		}

		/// <summary>Time played.</summary>
		public double playTime
		{
			get { return combo_lineup; }
			set { combo_lineup = value; }
		}

		/// <summary>Missions flown.</summary>
		public int matchCount
		{
			get { return can_fatigue_point; }
			set { can_fatigue_point = value; }
		}

		/// <summary>Missions lost with a kill.</summary>
		public int lostWithKillCount
		{
			get { return irregular_score_min_degree; }
			set { irregular_score_min_degree = value; }
		}

		/// <summary>Enemies shot down.</summary>
		public int totalKills
		{
			get { return skill_point; }
			set { skill_point = value; }
		}

		/// <summary>Missions won.</summary>
		public int winCount
		{
			get { return skill_level; }
			set { skill_level = value; }
		}

		/// <summary>Skill points spent.</summary>
		public int usedSkillPoints
		{
			get { return skill_left; }
			set { skill_left = value; }
		}

		/// <summary>Aircraft unlocked.</summary>
		public int unlockedStage
		{
			get { return skill_right; }
			set { skill_right = value; }
		}

		/// <summary>Skill points earned.</summary>
		public int totalSkillPoints
		{
			get { return skill_down; }
			set { skill_down = value; }
		}

		/// <summary>The best year reached in each campaign.</summary>
		public string campaignRecords
		{
			get { return stage_data_here; }
			set { stage_data_here = value; }
		}

		/// <summary>The option flag.</summary>
		public bool optionFlag
		{
			get { return use_out_side; }
			set { use_out_side = value; }
		}

		/// <summary>The prompt may be shown.</summary>
		public bool promptReady
		{
			get { return is_rubble; }
			set { is_rubble = value; }
		}

		/// <summary>The campaign is finished.</summary>
		public bool campaignFinished
		{
			get { return is_brilliant; }
			set { is_brilliant = value; }
		}

		/// <summary>The times the campaign was started again.</summary>
		public int campaignGeneration
		{
			get { return weakpoint_hp; }
			set { weakpoint_hp = value; }
		}

		/// <summary>The day of the first play.</summary>
		public int firstPlayDay
		{
			get { return random_key; }
			set { random_key = value; }
		}

		/// <summary>The medals earned, one bit a medal.</summary>
		public int rewardFlags
		{
			// An int leaves room for 32 medals, one per bit.
			get { return clear_degree; }
			set { clear_degree = value; }
		}

		/// <summary>The campaign awards earned, one bit a campaign.</summary>
		public int eventFlags
		{
			// An int leaves room for 32 campaigns, one per bit.
			get { return growth_rate_nml; }
			set { growth_rate_nml = value; }
		}

		/// <summary>The special unlock.</summary>
		public bool specialUnlocked
		{
			get { return is_reinforced; }
			set { is_reinforced = value; }
		}

		/// <summary>The notice was shown.</summary>
		public bool noticeShown
		{
			get { return is_qa_entry; }
			set { is_qa_entry = value; }
		}

		/// <summary>The best score of the campaign year.</summary>
		public int campaignBestScore
		{
			get { return growth_rate_max; }
			set { growth_rate_max = value; }
		}

		/// <summary>A mission of the campaign year was won.</summary>
		public bool campaignWon
		{
			get { return is_over_rubble; }
			set { is_over_rubble = value; }
		}

		/// <summary>A statistic.</summary>
		public int statValue1
		{
			get { return chap_pow_short; }
			set { chap_pow_short = value; }
		}

		/// <summary>Skill points are held back.</summary>
		public int skillPointsLocked
		{
			get { return growth_rate_lowest; }
			set { growth_rate_lowest = value; }
		}

		/// <summary>A statistic.</summary>
		public int statValue2
		{
			get { return stethoscope_eyes; }
			set { stethoscope_eyes = value; }
		}

		/// <summary>A statistic.</summary>
		public int statValue3
		{
			get { return stethoscope_sense; }
			set { stethoscope_sense = value; }
		}

		/// <summary>Bonus skill points given.</summary>
		public int bonusSkillPointCount
		{
			get { return special_id; }
			set { special_id = value; }
		}

		public string Serialize()
		{
			// The text comes from the base SerializeString, with the fields and their order as the
			// base defines them. Deserialize reads it back.
			return SerializeString();
		}

		public bool Deserialize(string data)
		{
			// Passes on DeserializeAndVaridate's bool unchanged.
			return DeserializeAndVaridate(data);
		}
	}
}
