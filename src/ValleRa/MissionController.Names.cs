namespace ValleRa
{
	/// <summary>
	/// MissionController under the obfuscated names that the rest of the game uses for the mission record
	/// (Define.missionRecord, tu01pcmf.q4elicbm): its set-up and steps, its result and the help it gives.
	/// </summary>
	public partial class MissionController
	{
		/// <summary>Sets the mission up: the player's level (rank), the mode (0 air combat, 1 ground attack) and aircraft.</summary>
		public void n7p2b4i0(int startLevel, int missionMode, AircraftType playerUnit)
		{
			// Must run before StartMission and the step methods: it builds the timer, the limiters
			// and the event list.
			Init(startLevel, missionMode, playerUnit);
		}

		/// <summary>Runs the mission rules for a step: spawning, counting live units, the end.</summary>
		public void qecpqvd4(double deltaTime)
		{
			// Once the timer or the calm end fires, a step only sets the end once and spawns
			// nothing more.
			Update(deltaTime);
		}

		/// <summary>Runs the mission clock for a step.</summary>
		public void pv4w90kd(double deltaTime)
		{
			// The clock is stepped apart from Update. A caller that steps only Update never
			// reaches the timer's end.
			AdvanceTimer(deltaTime);
		}

		/// <summary>The score.</summary>
		public int crb02n2g
		{
			get { return Score; }
		}

		/// <summary>The player's aircraft when the mission was finished.</summary>
		public AircraftType f76qcvef
		{
			// Null until Finish runs.
			get { return FinalPlayerUnit; }
		}

		/// <summary>Aircraft shot down.</summary>
		public int w14y9mi8
		{
			get { return Kills; }
		}

		/// <summary>Ground units destroyed.</summary>
		public int k4x4x1rr
		{
			get { return SecondaryKills; }
		}

		/// <summary>The difficulty (5 to 30): the seconds that the player's gun takes to reload.</summary>
		public double e9oyrrvn
		{
			get { return Difficulty; }
		}

		/// <summary>The help (Assistance): metres added to the hit radius of the player's rounds.</summary>
		public double qki2sb23
		{
			get { return Assistance; }
		}
	}
}
