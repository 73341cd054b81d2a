namespace ValleRa
{
	/// <summary>
	/// The state of the flight under the name the HUD parts (GameHUD_Radar, _Target, _TargetDirector, _Timer,
	/// _HealthBar) read it by.
	/// </summary>
	public class MainMenu
	{
		/// <summary>GameState.Engine: the running flight engine.</summary>
		public static FlightEngine flightEngine
		{
			// Read afresh on each access, so the HUD sees whichever engine GameState holds now.
			get { return GameState.Engine; }
		}

		/// <summary>tu01pcmf.q4elicbm: the mission flown, whose clock the timer shows.</summary>
		public static MissionController missionTimer
		{
			get { return tu01pcmf.q4elicbm; }
		}

		/// <summary>
		/// GameState.IsPaused: the player looks about while the flight is paused; the radar sweep and the HUD's
		/// warnings rest meanwhile.
		/// </summary>
		public static bool Vision
		{
			// Despite its name, this returns only the pause state, so every HUD part reading it
			// rests during a pause.
			get { return GameState.IsPaused; }
		}
	}
}
