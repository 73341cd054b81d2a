using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// A finished mission (MissionController) as the debrief screen reads it: its result, its log, and whether the
	/// debrief has already added it to the player's progress.
	/// </summary>
	public class MissionBrief
	{
		public MissionBrief(MissionController Mission)
		{
			mission = Mission;
			// The log is copied once, here: events added to the mission later do not appear in it.
			// Events must already be set by Init.
			logEntries = Mission.Events.ConvertAll(e => new LogEntry(e));
		}

		/// <summary>The mission flown.</summary>
		public readonly MissionController mission;

		/// <summary>The mission's events, oldest first.</summary>
		public readonly List<LogEntry> logEntries;

		/// <summary>The debrief has added the mission to the player's progress.</summary>
		public bool processed;

		/// <summary>
		/// Each aircraft adds 100 and each ground unit 50 (RegisterKill, RegisterSecondaryKill).
		/// </summary>
		public int score
		{
			get { return mission.Score; }
		}

		/// <summary>All the enemies destroyed, in the air and on the ground.</summary>
		public int kills
		{
			get { return mission.TotalKills; }
		}

		/// <summary>The player was shot down or crashed.</summary>
		public bool playerKilled
		{
			get { return mission.playerWasShotDown; }
		}

		/// <summary>The seconds flown.</summary>
		public double duration
		{
			// Stays 0 until Finish sets it, clamped to the mission's length.
			get { return mission.FinalTime; }
		}

		/// <summary>The mission was flown in the campaign's year with an aircraft of that year: it counts for the campaign.</summary>
		public bool isCampaignMission
		{
			get { return mission.UseSettingsYear; }
		}
	}
}
