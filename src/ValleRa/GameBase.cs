/*
 * Keeps the player's progress in static fields and moves it to and from one shared SaveData
 * object. LoadFromString replaces the fields, MergeFromString combines them with another save
 * mostly by maximum or OR, and SaveToString writes them out. Gameplay calls such as AddExperience,
 * RecordMatch, AddCampaignProgress and UseSkillPoint change the fields and set dirty. Rank
 * thresholds are cached in rankBaseExperience and nextRankExperience and must be refreshed through
 * UpdateRankExperience after a rank change. Experience, rank and skillPoints are changed inside
 * SaveGuard.Unlock/Lock pairs.
 */
using System;

namespace ValleRa
{
	public class GameBase
	{
		public const int MIN_YEAR = 1945;
		public const int MAX_YEAR = 2020;

		public const int battlecross_win_max_count = 5;
		public const int battlecross_win_max_money = 5000;

		/// <summary>
		/// campaignRecords holds entries of the form name@year joined by '|', and these two
		/// characters split them.
		/// </summary>
		private const char WAIT_HOW_LONG_SPLITE_KEY = '|';
		private const char WAIT_HOW_LONG_YEAR_SPLITE_KEY = '@';

		/// <summary>
		/// A record string equal to this, ignoring case, is treated like an empty record list.
		/// </summary>
		private const string NONE_WAIT_HOW_LONG = "none";

		/// <summary>
		/// Created on first use by EnsureSaveData and reused for every store, load and merge.
		/// </summary>
		private static SaveData s_saveData;

		public static bool dirty;

		public static int experience;

		public static int rank;

		public static int skillPoints;

		public static string campaignName;

		public static int campaignYear;

		public static int campaignProgress;

		public static bool unlockDirty;

		public static double playTime;

		public static int matchCount;

		public static int lostWithKillCount;

		public static int totalKills;

		public static int winCount;

		public static int usedSkillPoints;

		public static int unlockedStage;

		public static int totalSkillPoints;

		public static string campaignRecords;

		public static bool optionFlag;

		public static bool promptReady;

		public static bool campaignFinished;

		public static int campaignGeneration;

		public static int firstPlayDay;

		public static int rewardFlags;

		public static int eventFlags;

		public static bool specialUnlocked;

		public static bool noticeShown;

		public static int campaignBestScore;

		public static bool campaignWon;

		public static int statValue1;

		public static int skillPointsLocked;

		public static int statValue2;

		public static int statValue3;

		public static int bonusSkillPointCount;

		public static int daysSinceFirstPlay;

		public static int rankBaseExperience;

		public static int nextRankExperience;

		/// <summary>
		/// True only when no stage is unlocked, rank is 0 or below and fewer than 5 kills are
		/// recorded.
		/// </summary>
		public static bool NoClearFlag()
		{
			return unlockedStage <= 0 && rank <= 0 && totalKills < 5;
		}

		public static TimeSpan GetTotalPlayTime()
		{
			// playTime is multiplied by 10 and rounded to whole seconds, e.g. 12.34 gives 123
			// seconds; Convert.ToInt32 throws OverflowException if the product exceeds the int
			// range.
			return new TimeSpan(0, 0, Convert.ToInt32(playTime * 10.0));
		}

		private static bool EnsureSaveData()
		{
		
			if (s_saveData == null)
			{
				s_saveData = new SaveData();
			}
			return !(s_saveData == null);
		}

		private static bool StoreToSaveData()
		{
			// dirty, daysSinceFirstPlay and the two rank experience caches are not copied;
			// LoadFromString and MergeFromString recompute the last three.
			if (EnsureSaveData())
			{
				s_saveData.experience = experience;
				s_saveData.rank = rank;
				s_saveData.skillPoints = skillPoints;
				s_saveData.campaignName = campaignName;
				s_saveData.campaignYear = campaignYear;
				s_saveData.campaignProgress = campaignProgress;
				s_saveData.unlockDirty = unlockDirty;
				s_saveData.playTime = playTime;
				s_saveData.matchCount = matchCount;
				s_saveData.lostWithKillCount = lostWithKillCount;
				s_saveData.totalKills = totalKills;
				s_saveData.winCount = winCount;
				s_saveData.usedSkillPoints = usedSkillPoints;
				s_saveData.unlockedStage = unlockedStage;
				s_saveData.totalSkillPoints = totalSkillPoints;
				s_saveData.campaignRecords = campaignRecords;
				s_saveData.optionFlag = optionFlag;
				s_saveData.promptReady = promptReady;
				s_saveData.campaignFinished = campaignFinished;
				s_saveData.campaignGeneration = campaignGeneration;
				s_saveData.firstPlayDay = firstPlayDay;
				s_saveData.rewardFlags = rewardFlags;
				s_saveData.eventFlags = eventFlags;
				s_saveData.specialUnlocked = specialUnlocked;
				s_saveData.noticeShown = noticeShown;
				s_saveData.campaignBestScore = campaignBestScore;
				s_saveData.campaignWon = campaignWon;
				s_saveData.statValue1 = statValue1;
				s_saveData.skillPointsLocked = skillPointsLocked;
				s_saveData.statValue2 = statValue2;
				s_saveData.statValue3 = statValue3;
				s_saveData.bonusSkillPointCount = bonusSkillPointCount;
	
				
				return true;
			}
			return false;
		}

		private static bool LoadFromSaveData()
		{
			if (EnsureSaveData())
			{
				experience = s_saveData.experience;
				rank = s_saveData.rank;
				skillPoints = s_saveData.skillPoints;
				campaignName = s_saveData.campaignName;
				campaignYear = s_saveData.campaignYear;
				campaignProgress = s_saveData.campaignProgress;
				unlockDirty = s_saveData.unlockDirty;
				playTime = s_saveData.playTime;
				matchCount = s_saveData.matchCount;
				lostWithKillCount = s_saveData.lostWithKillCount;
				totalKills = s_saveData.totalKills;
				winCount = s_saveData.winCount;
				usedSkillPoints = s_saveData.usedSkillPoints;
				unlockedStage = s_saveData.unlockedStage;
				totalSkillPoints = s_saveData.totalSkillPoints;
				campaignRecords = s_saveData.campaignRecords;
				optionFlag = s_saveData.optionFlag;
				promptReady = s_saveData.promptReady;
				campaignFinished = s_saveData.campaignFinished;
				campaignGeneration = s_saveData.campaignGeneration;
				firstPlayDay = s_saveData.firstPlayDay;
				rewardFlags = s_saveData.rewardFlags;
				eventFlags = s_saveData.eventFlags;
				specialUnlocked = s_saveData.specialUnlocked;
				noticeShown = s_saveData.noticeShown;
				campaignBestScore = s_saveData.campaignBestScore;
				campaignWon = s_saveData.campaignWon;
				statValue1 = s_saveData.statValue1;
				skillPointsLocked = s_saveData.skillPointsLocked;
				statValue2 = s_saveData.statValue2;
				statValue3 = s_saveData.statValue3;
				bonusSkillPointCount = s_saveData.bonusSkillPointCount;
				// Whatever skillPoints value was stored, it is rebuilt here from totalSkillPoints
				// and usedSkillPoints.
				RecalculateSkillPoints();
				SaveGuard.Refresh();
				return true;
			}
			return false;
		}

		private static bool MergeFromSaveData()
		{
			if (EnsureSaveData())
			{
				// Pre-merge experience and rank, kept for the specialUnlocked check further down.
				int num = experience;
				int num2 = rank;
				experience = System.Math.Max(experience, s_saveData.experience);
				rank = System.Math.Max(rank, s_saveData.rank);
				skillPoints = System.Math.Max(skillPoints, s_saveData.skillPoints);
				// Campaign state is merged only when both saves name the same campaign, ignoring
				// case.
				if (s_saveData.campaignName.Equals(campaignName, StringComparison.OrdinalIgnoreCase))
				{
					bool flag = false;
					bool flag2 = false;
					// The higher generation wins; on equal generations the later year wins. For
					// example, local gen 1 year 1950 against saved gen 1 year 1952 copies all
					// saved campaign fields, even a lower progress.
					if (s_saveData.campaignGeneration > campaignGeneration)
					{
						flag = true;
					}
					else if (s_saveData.campaignGeneration < campaignGeneration)
					{
						flag2 = true;
					}
					else if (s_saveData.campaignYear > campaignYear)
					{
						flag = true;
					}
					else if (s_saveData.campaignYear < campaignYear)
					{
						flag2 = true;
					}
					if (flag)
					{
						campaignGeneration = s_saveData.campaignGeneration;
						campaignYear = s_saveData.campaignYear;
						campaignProgress = s_saveData.campaignProgress;
						campaignFinished = s_saveData.campaignFinished;
						campaignBestScore = s_saveData.campaignBestScore;
						campaignWon = s_saveData.campaignWon;
					}
					else if (!flag2)
					{
						campaignProgress = System.Math.Max(campaignProgress, s_saveData.campaignProgress);
						campaignFinished |= s_saveData.campaignFinished;
						campaignBestScore = System.Math.Max(campaignBestScore, s_saveData.campaignBestScore);
						campaignWon |= s_saveData.campaignWon;
					}
				}
				// unlockDirty is taken from the other save only if that save has an unlocked
				// stage.
				if (s_saveData.unlockedStage > 0)
				{
					unlockDirty |= s_saveData.unlockDirty;
				}
				playTime = System.Math.Max(playTime, s_saveData.playTime);
				matchCount = System.Math.Max(matchCount, s_saveData.matchCount);
				lostWithKillCount = System.Math.Max(lostWithKillCount, s_saveData.lostWithKillCount);
				totalKills = System.Math.Max(totalKills, s_saveData.totalKills);
				winCount = System.Math.Max(winCount, s_saveData.winCount);
				usedSkillPoints = System.Math.Max(usedSkillPoints, s_saveData.usedSkillPoints);
				unlockedStage = System.Math.Max(unlockedStage, s_saveData.unlockedStage);
				totalSkillPoints = System.Math.Max(totalSkillPoints, s_saveData.totalSkillPoints);
				promptReady |= s_saveData.promptReady;
				firstPlayDay = System.Math.Max(firstPlayDay, s_saveData.firstPlayDay);
				rewardFlags |= s_saveData.rewardFlags;
				eventFlags |= s_saveData.eventFlags;
				// unlockedStage here is already merged, so the other save's flag is adopted only
				// when neither side has a stage, or the other save had more experience or rank
				// than this one before the merge.
				if (!specialUnlocked && (unlockedStage == 0 || num < s_saveData.experience || num2 < s_saveData.rank))
				{
					specialUnlocked |= s_saveData.specialUnlocked;
				}
				noticeShown |= s_saveData.noticeShown;
				statValue1 = System.Math.Max(statValue1, s_saveData.statValue1);
				skillPointsLocked = System.Math.Max(skillPointsLocked, s_saveData.skillPointsLocked);
				statValue2 = System.Math.Max(statValue2, s_saveData.statValue2);
				statValue3 = System.Math.Max(statValue3, s_saveData.statValue3);
				bonusSkillPointCount = System.Math.Max(bonusSkillPointCount, s_saveData.bonusSkillPointCount);
				// This overwrites the maximum taken for skillPoints above.
				RecalculateSkillPoints();
				SaveGuard.Refresh();
				return true;
			}
			return false;
		}

		private static void RecalculateSkillPoints()
		{
			// Spent points are clamped to the total, e.g. total 10 and used 12 become used 10 with
			// 0 available. Any positive skillPointsLocked forces the available points to 0.
			if (usedSkillPoints > totalSkillPoints)
			{
				usedSkillPoints = totalSkillPoints;
			}
			skillPoints = totalSkillPoints - usedSkillPoints;
			if (skillPointsLocked > 0)
			{
				skillPoints = 0;
			}
		}

		public static void ResetSaveData()
		{
			if (EnsureSaveData())
			{
				// Clearing and then loading puts the defaults from SaveData into every copied
				// static field.
				s_saveData.Clear();
				LoadFromSaveData();
				MarkUnlockDirty();
			}
		}

		public static string SaveToString()
		{
			// Returns null only when no SaveData can be created.
			SaveGuard.Verify();
			SaveGuard.Prepare();
			if (StoreToSaveData())
			{
				return s_saveData.Serialize();
			}
			return null;
		}

		public static void LoadFromString(string data)
		{
			if (EnsureSaveData())
			{
				if (!s_saveData.Deserialize(data))
				{
					// A failed parse falls back to cleared data, so the fields are still reset
					// instead of keeping the previous session's values.
					s_saveData.Clear();
				}
				LoadFromSaveData();
				// Stage progress recorded by StageUnlock can raise, but never lower, the loaded
				// stage.
				unlockedStage = System.Math.Max(unlockedStage, StageUnlock.GetUnlockedStage());
				MarkUnlockDirty();
				UpdateRankExperience();
				SaveGuard.Verify();
				daysSinceFirstPlay = GetDayNumber() - firstPlayDay;
				// This replaces the true set by UpdateRankExperience, so a fresh load counts as
				// dirty only when daysSinceFirstPlay is not 0.
				dirty = daysSinceFirstPlay != 0;
			}
		}

		public static void MergeFromString(string data)
		{
			// Nothing is merged unless the data parses and SaveGuard accepts it; a successful
			// merge always sets dirty.
			if (EnsureSaveData() && s_saveData.Deserialize(data) && SaveGuard.IsValid(s_saveData))
			{
				MergeFromSaveData();
				MarkUnlockDirty();
				UpdateRankExperience();
				SaveGuard.Verify();
				daysSinceFirstPlay = GetDayNumber() - firstPlayDay;
				dirty = true;
			}
		}

		public static void AddSkillPoints(int count)
		{
			// Only skillPoints changes inside the guard; totalSkillPoints is raised after Lock. A
			// negative count lowers both.
			SaveGuard.Unlock();
			skillPoints += count;
			SaveGuard.Lock();
			totalSkillPoints += count;
		}

		private static void AddSkillPoint()
		{
			SaveGuard.Unlock();
			skillPoints++;
			SaveGuard.Lock();
			totalSkillPoints++;
		}

		private static void ConsumeSkillPoint()
		{
			SaveGuard.Unlock();
			skillPoints--;
			SaveGuard.Lock();
		}

		private static void IncrementRank()
		{
			SaveGuard.Unlock();
			// Rank stops at 100.
			if (rank < 100)
			{
				rank++;
			}
			SaveGuard.Lock();
		}

		private static void AddExperienceInternal(int amount)
		{
			// Amounts of zero or less are ignored, and experience is capped at 5,250,000.
			if (amount > 0)
			{
				SaveGuard.Unlock();
				experience += amount;
				if (experience > 5250000)
				{
					experience = 5250000;
				}
				SaveGuard.Lock();
			}
		}

		private static void UpdateRankExperience()
		{
			rankBaseExperience = GetExperienceForRank();
			nextRankExperience = GetExperienceToNextRank();
			dirty = true;
		}

		/// <summary>
		/// Sums the step cost 1000 + 250·i for each rank below the current one. At rank 3 that is
		/// 1000 + 1250 + 1500 = 3750, and the next step costs 1750, so the next rank comes at 5500
		/// experience.
		/// </summary>
		private static int GetExperienceForRank()
		{
			int num = 0;
			for (int i = 0; i < rank; i++)
			{
				num += GetRankStepExperience(i);
			}
			return num;
		}

		private static int GetExperienceToNextRank()
		{
			return GetRankStepExperience(rank);
		}

		/// <summary>
		/// Once SaveGuard reports 100 or more errors, UpdateCampaignState ends the campaign.
		/// </summary>
		public static bool IsGuardErrorLimitReached()
		{
			return SaveGuard.GetErrorCount() >= 100;
		}

		public static bool AddExperience(int amount)
		{
			dirty = true;
			AddExperienceInternal(amount);
			// TryRankUp raises at most one rank per call, so experience past further thresholds
			// waits for the next AddExperience. It compares against the cached thresholds, which
			// must be current.
			if (rank < 100)
			{
				dirty = true;
				return TryRankUp();
			}
			return false;
		}

		public static void RecordMatch(bool win, int kills, double matchTime)
		{
			dirty = true;
			matchCount++;
			// A loss with at least one kill is counted separately. campaignWon is set only while
			// the campaign is unfinished.
			if (!win && kills > 0)
			{
				lostWithKillCount++;
			}
			totalKills += kills;
			if (win)
			{
				winCount++;
				if (!Campaign.IsCompleted())
				{
					campaignWon = true;
				}
			}
			playTime += matchTime;
		}

		public static bool AddCampaignProgress(int score)
		{
			dirty = true;
			// The score is converted to progress for the current year, and the best score is
			// tracked only while the campaign is unfinished. Returns whether the year advanced.
			campaignProgress += Campaign.GetProgress(campaignYear, score);
			if (!Campaign.IsCompleted())
			{
				campaignBestScore = System.Math.Max(campaignBestScore, score);
			}
			return CheckCampaignYearAdvance();
		}

		public static int GetTotalSkillCost()
		{
			return SkillTable.GetTotalCost();
		}

		public static string GetSkillName(int index)
		{
			return SkillTable.GetName(index);
		}

		public static void SetUnlockedStage(int stage)
		{
			// Only raises the stage. Unlike IncrementUnlockedStage, it also marks unlock data
			// dirty.
			if (stage > unlockedStage)
			{
				unlockedStage = stage;
				dirty = true;
				MarkUnlockDirty();
			}
		}

		public static void IncrementUnlockedStage()
		{
			dirty = true;
			unlockedStage++;
		}

		public static void UseSkillPoint()
		{
			// skillPoints is decremented with no floor.
			ConsumeSkillPoint();
			dirty = true;
			usedSkillPoints++;
		}

		public static void AddBonusSkillPoint()
		{
			// A bonus point is granted only when no points are available at all.
			if (skillPoints == 0)
			{
				bonusSkillPointCount++;
				GrantSkillPoint();
				dirty = true;
			}
		}

		private static bool TryRankUp()
		{
			if (experience >= rankBaseExperience + nextRankExperience)
			{
				IncrementRank();
				UpdateRankExperience();
				// A point is granted only while available points are below the remaining skill
				// cost. For example, total cost 30 and 25 used leave 5, so an available count of 5
				// gets no new point.
				if (skillPoints <= 100 || rank <= 100)
				{
					int num = SkillTable.GetTotalCost() - usedSkillPoints;
					if (skillPoints < num)
					{
						GrantSkillPoint();
					}
				}
				return true;
			}
			return false;
		}

		public static void UpdateCampaignRecord()
		{
			if (IsNewCampaignRecord())
			{
				dirty = true;
				StoreCampaignRecord();
			}
		}

		public static void UpdateCampaignState()
		{
			if (Campaign.current != null && !Campaign.IsCompleted())
			{
				if (!IsGuardErrorLimitReached())
				{
					if (!promptReady)
					{
						// Readiness is set at most once. Because IsPromptAllowed returns true and
						// rank 5 implies rank 2, rank 2 or above is enough.
						if (experience >= 4000 && rank >= 5 || rank >= 2 && (unlockedStage > 0 || IsPromptAllowed()))
						{
							promptReady = true;
							dirty = true;
						}
					}
				}
				else
				{
					// Too many guard errors end the campaign: progress is cleared, the year jumps
					// to MAX_YEAR and the prompt is withdrawn.
					campaignProgress = 0;
					campaignYear = MAX_YEAR;
					promptReady = false;
					campaignFinished = true;
					dirty = true;
				}
			}
		}

		private static int GetRankStepExperience(int step)
		{
			// Negative steps cost nothing, and step 0 costs 1000.
			if (step < 0)
			{
				return 0;
			}
			return step * 250 + 1000;
		}

		private static bool CheckCampaignYearAdvance()
		{
			if (!Campaign.IsCompleted())
			{
				// Five progress points advance one year and reset progress. Reward points follow
				// only for generation 0 and only when the new year beats the stored record for
				// this campaign. A second point follows if that advance completed the campaign.
				if (campaignProgress >= 5)
				{
					campaignProgress = 0;
					campaignYear++;
					if (IsNewCampaignRecord())
					{
						if (campaignGeneration == 0)
						{
							if (Campaign.IsRewardEarned(campaignYear, campaignBestScore, campaignWon))
							{
								GrantSkillPoint();
							}
							if (Campaign.IsCompleted())
							{
								GrantSkillPoint();
							}
						}
						campaignBestScore = 0;
						campaignWon = false;
						StoreCampaignRecord();
					}
					return true;
				}
			}
			else
			{
				// Once the campaign is complete, progress is zeroed and the year never advances.
				campaignProgress = 0;
			}
			return false;
		}

		private static void GrantSkillPoint()
		{
			AddSkillPoint();
			Notification.newSkillPointCount++;
		}

		private static void MarkUnlockDirty()
		{
			unlockDirty = true;
		}

		public static bool HasCampaignRecord(string name)
		{
			if (!string.IsNullOrEmpty(campaignRecords) && !campaignRecords.Equals(NONE_WAIT_HOW_LONG, StringComparison.OrdinalIgnoreCase))
			{
				string[] array = campaignRecords.Split(new char[]
				{
					WAIT_HOW_LONG_SPLITE_KEY
				});
				string[] array2 = array;
				foreach (string text in array2)
				{
					string[] array3 = text.Split(new char[]
					{
						WAIT_HOW_LONG_YEAR_SPLITE_KEY
					});
					// Only the part before '@' is compared, ignoring case.
					if (array3[0].Equals(name, StringComparison.OrdinalIgnoreCase))
					{
						return true;
					}
				}
			}
			return false;
		}

		private static void StoreCampaignRecord()
		{
			// The current campaign's entry goes first, followed by every other campaign's entry.
			// Any old entry for the same name is dropped, e.g. "A@1950|B@1960" with B at 1962
			// becomes "B@1962|A@1950".
			string text = campaignName + '@' + campaignYear.ToString();
			if (!string.IsNullOrEmpty(campaignRecords) && !campaignRecords.Equals(NONE_WAIT_HOW_LONG, StringComparison.OrdinalIgnoreCase))
			{
				string[] array = campaignRecords.Split(new char[]
				{
					WAIT_HOW_LONG_SPLITE_KEY
				});
				string[] array2 = array;
				foreach (string text2 in array2)
				{
					string[] array3 = text2.Split(new char[]
					{
						WAIT_HOW_LONG_YEAR_SPLITE_KEY
					});
					if (!array3[0].Equals(campaignName, StringComparison.OrdinalIgnoreCase))
					{
						text = text + '|' + text2;
					}
				}
			}
			campaignRecords = text;
		}

		private static bool IsNewCampaignRecord()
		{
			// True when the current campaign has no entry, or when its year is past the stored
			// year.
			if (!string.IsNullOrEmpty(campaignRecords) && !campaignRecords.Equals(NONE_WAIT_HOW_LONG, StringComparison.OrdinalIgnoreCase))
			{
				string[] array = campaignRecords.Split(new char[]
				{
					WAIT_HOW_LONG_SPLITE_KEY
				});
				string[] array2 = array;
				foreach (string text in array2)
				{
					string[] array3 = text.Split(new char[]
					{
						WAIT_HOW_LONG_YEAR_SPLITE_KEY
					});
					if (array3[0].Equals(campaignName, StringComparison.OrdinalIgnoreCase))
					{
						return campaignYear > Convert.ToInt32(array3[1]);
					}
				}
			}
			return true;
		}

		private static bool IsPromptAllowed()
		{
			return true;
		}

		public static bool IsMechAvailable(Mech mech)
		{
			return MechShop.IsOwned(mech) || StageUnlock.IsMechUnlocked(mech.id);
		}

		public static int GetDayNumber()
		{
			DateTime value = new DateTime(2013, 6, 6);
			// Counts whole UTC days since a fixed reference day; firstPlayDay and
			// daysSinceFirstPlay are measured against it.
			return DateTime.UtcNow.Subtract(value).Days;
		}

		public static bool IsChristmas()
		{
			// Uses local time, unlike GetDayNumber.
			DateTime now = DateTime.Now;
			return now.Day == 25 && now.Month == 12;
		}
	}
}
