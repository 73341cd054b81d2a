namespace ValleRa
{
	/// <summary>
	/// MissionController under the names the HUD parts read the mission flown by: its clock (MainMenu.missionTimer)
	/// and what it sets for the HUD (FlightEngine.gamePrefs).
	/// </summary>
	public partial class MissionController
	{
		/// <summary>GetRemainingTime: the seconds left.</summary>
		public double GetTimeRemaining()
		{
			return GetRemainingTime();
		}

		/// <summary>TotalTime: the mission's length, s.</summary>
		public double totalTime
		{
			get { return TotalTime; }
		}

		/// <summary>GetTimerText: the time left as "m:ss".</summary>
		public string AsString()
		{
			return GetTimerText();
		}

		/// <summary>Difficulty (5 to 30): above 1 the radar shows the enemy's missiles and the infrared threats.</summary>
		public double difficulty
		{
			// Taken from the level before ClampLevel may raise it, so it can sit below the level
			// that drives spawning.
			get { return Difficulty; }
		}

		/// <summary>q02p6x0n of the player's aircraft: its ECM, % (0: none).</summary>
		public double ecmPercent
		{
			// Reads through Player, which Finish sets to null, so this is only valid during the
			// flight.
			get { return Player.uti8u5sg.q02p6x0n; }
		}
	}
}
