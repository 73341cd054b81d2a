namespace ValleRa
{
	/// <summary>
	/// The player as the title and the main menu read it: the campaign year, the aircraft owned (unlocked), the
	/// free reward and the full version. The state is GameBase's progress and the unlock list r2n56uca.
	/// </summary>
	public class PlayerData
	{
		/// <summary>The campaign year was changed in this session.</summary>
		public static bool YearChanged;

		/// <summary>The campaign was fast-forwarded in this session (no keys are given for the skipped years).</summary>
		public static bool YearJumped;

		/// <summary>The ads were removed by purchase: the full version.</summary>
		public static bool IsFullVersion
		{
			get { return PrefData.eab6m6a7; }
		}

		/// <summary>The campaign year.</summary>
		public static int CurrentYear
		{
			get { return GameBase.campaignYear; }
			set
			{
				GameBase.campaignYear = value;
				// Marks the progress as changed even when the same year is assigned again.
				GameBase.dirty = true;
			}
		}

		/// <summary>The player has earned enough to fast-forward the campaign.</summary>
		public static bool CanJumpYears
		{
			get { return GameBase.promptReady; }
		}

		/// <summary>The free rewards given so far: each a key given to a player who had none.</summary>
		public static int RewardCount
		{
			get { return GameBase.bonusSkillPointCount; }
		}

		/// <summary>Saves the progress if it changed (and keeps the game service's state).</summary>
		public static void RefreshVars()
		{
			AppGlobals.UpdateReplayPopup(false);
		}

		/// <summary>The free reward has not been given yet.</summary>
		public static bool HasFreeReward()
		{
			// Only a count of exactly zero counts as unused, so any reward already given ends the
			// offer.
			return RewardCount == 0;
		}

		/// <summary>Gives the free reward: a key, for the unlock that follows to spend.</summary>
		public static void UseFreeReward()
		{
			GameBase.AddBonusSkillPoint();
		}

		/// <summary>The campaign was ended for good: the year limit no longer applies.</summary>
		public static bool IsUnlimited()
		{
			return GameBase.campaignFinished;
		}

		/// <summary>The aircraft is unlocked.</summary>
		public static bool IsOwned(UIYearData aircraft)
		{
			// A null aircraft is never owned, and the unlock lookup is not reached with it.
			return aircraft != null && r2n56uca.sd6lls1q(aircraft.index);
		}

		/// <summary>Saves the progress if it changed.</summary>
		public static void Save()
		{
			// The same call as RefreshVars. Both go through AppGlobals.UpdateReplayPopup(false).
			AppGlobals.UpdateReplayPopup(false);
		}
	}
}
