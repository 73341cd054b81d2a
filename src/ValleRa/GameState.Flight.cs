namespace ValleRa
{
	/// <summary>
	/// The state of the flight (Define) under the names that the flight engine, the HUD and the missiles use: the engine,
	/// the mission it runs, and the mission's steps.
	/// </summary>
	public partial class GameState
	{
		/// <summary>The flight engine of the flight running, null in the menus.</summary>
		public static FlightEngine flightEngine
		{
			// flightEngine and Engine read the same Define field. This is the only way in
			// GameState to replace the engine, and assigning null here is what Engine then
			// reports.
			get { return Define.flightEngine; }
			set { Define.flightEngine = value; }
		}

		/// <summary>The flight engine of the flight running, null in the menus.</summary>
		public static FlightEngine Engine
		{
			// Read-only, so code that should only look at the running engine cannot swap it out.
			get { return Define.flightEngine; }
		}

		/// <summary>The flight engine's GUI is up.</summary>
		public static bool guiEnabled;

		/// <summary>The flight's pause menu is up (the flight is stopped): FlightPause and the HUD's pause are the same state.</summary>
		public static bool inMenus
		{
			// This property stores nothing itself, so setting it sets Define.isPaused for every
			// reader. IsPaused in GameState.cs reads a different field, and nothing here keeps the
			// two in step.
			get { return Define.isPaused; }
			set { Define.isPaused = value; }
		}

		/// <summary>The mission flown now, or the last one flown.</summary>
		public static MissionController lastResult
		{
			get { return Define.missionRecord; }
			set { Define.missionRecord = value; }
		}

		/// <summary>The results may go to the game service: the save guard found nothing wrong with the progress.</summary>
		public static bool canPostStats
		{
			// Asked on every read and never cached, so the answer follows the progress as it is at
			// that moment.
			get { return q473csi7.e49z1396(); }
		}

		/// <summary>Sets up the mission for the player's aircraft and rank, and starts the flight.</summary>
		public static MissionController LoadMission()
		{
			// The running flag is set only after the record is made, so if CreateMissionRecord
			// throws, isGameRunning keeps its old value.
			MissionController mission = Define.CreateMissionRecord();
			Define.isGameRunning = true;
			return mission;
		}

		/// <summary>Runs the mission clock for a fixed step (not while paused).</summary>
		public static void FixedStep(float deltaTime)
		{
			// There is no pause check here. The caller must skip this call while the flight is
			// paused.
			Define.RecordTime(deltaTime);
		}

		/// <summary>Runs the mission rules for a frame (not while paused).</summary>
		public static void LateStep(float deltaTime)
		{
			// Same as FixedStep: this method does not look at the pause state.
			Define.RecordScore(deltaTime);
		}
	}
}
