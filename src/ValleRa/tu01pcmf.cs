namespace ValleRa
{
	/// <summary>
	/// The state of the flight under its obfuscated names. Define (Define.cs) holds it under readable
	/// names, and GameState under the flight HUD's names: one state, kept in Define.
	/// </summary>
	public static class tu01pcmf
	{
		/// <summary>
		/// The flight is paused: the simulation does not step.
		/// </summary>
		public static bool r36n7b2p
		{
			// These properties are views onto Define's fields, so a write here is seen through
			// Define and GameState at once.
			get { return Define.isPaused; }
			set { Define.isPaused = value; }
		}

		/// <summary>
		/// A flight is running (false while aircraft are only shown, as in the menus).
		/// </summary>
		public static bool hu973f17
		{
			get { return Define.isGameRunning; }
			set { Define.isGameRunning = value; }
		}

		/// <summary>
		/// The flight engine of the flight running, null in the menus.
		/// </summary>
		public static FlightEngine p19f46n8
		{
			get { return Define.flightEngine; }
			set { Define.flightEngine = value; }
		}

		/// <summary>
		/// The mission flown now, or the last one flown (its result for the debrief and the awards).
		/// </summary>
		public static MissionController q4elicbm
		{
			// It is kept after the flight ends so the debrief and the awards can read it.
			get { return Define.missionRecord; }
			set { Define.missionRecord = value; }
		}

		/// <summary>
		/// The review and store prompt may be offered.
		/// </summary>
		public static bool m4ovqcz7;
	}
}
