namespace ValleRa
{
	/// <summary>
	/// One event of a mission's log (f6e47232) under the names that the debrief screen uses.
	/// </summary>
	public class LogEntry
	{
		/// <summary>The kinds of event that the debrief prints, valued as the mission records them (f6e47232.p18e8469).</summary>
		public enum ActionType
		{
			/// <summary>An enemy shot down (MissionController.RegisterKill).</summary>
			playerKilledSomeone = (int)f6e47232.p18e8469.j0q5xxnc,

			/// <summary>A further enemy destroyed (MissionController.RegisterSecondaryKill).</summary>
			enemyKilledSomeone = (int)f6e47232.p18e8469.mslko4l2,

			/// <summary>The player was hit (MissionController.RegisterLoss).</summary>
			playerCrashed = (int)f6e47232.p18e8469.n1756966,

			/// <summary>The player flew into the ground (MissionController.RegisterCrash).</summary>
			playerHitTheGround = (int)f6e47232.p18e8469.y146b53v,

			/// <summary>A new kind of enemy came up.</summary>
			playerEngagedEnemy = (int)f6e47232.p18e8469.xvrco9o4
		}

		/// <summary>
		/// Keeps Entry, and each property reads it again on every access.
		/// </summary>
		public LogEntry(f6e47232 Entry)
		{
			entry = Entry;
		}

		public ActionType actionEntry
		{
			// The cast does no check, so a kind outside ActionType still comes through as its raw
			// number.
			get { return (ActionType)entry.ez59q959; }
		}

		/// <summary>The seconds into the mission.</summary>
		public double timeStamp
		{
			get { return entry.n677d5gv; }
		}

		/// <summary>The enemy of the event.</summary>
		public u1197ex3 unit
		{
			get { return entry.tzwd456w; }
		}

		/// <summary>The weapon of the event.</summary>
		public WeaponData weapon
		{
			get { return entry.fa98en54; }
		}

		/// <summary>
		/// Readonly, so a LogEntry always stands for the one record it was given.
		/// </summary>
		private readonly f6e47232 entry;
	}
}
