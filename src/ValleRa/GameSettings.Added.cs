namespace ValleRa
{
	/// <summary>
	/// The settings that the screens and the flight scene read and that GameSettings (GameSettings.cs) did not hold.
	/// </summary>
	public partial class GameSettings
	{
		/// <summary>The roster index of the player's aircraft (its name is the PlayerAircraft setting).</summary>
		public static int playerAircraftIndex;

		/// <summary>The flight's tilt input (SatelliteCam) is set up with it as its horizontal sensitivity: sensitivityRoll.</summary>
		public static float cameraElevation
		{
			// cameraElevation and cameraDistance are views onto the roll and pitch sensitivities,
			// so writing either one changes that sensitivity.
			get { return sensitivityRoll; }
			set { sensitivityRoll = value; }
		}

		/// <summary>The flight's tilt input (SatelliteCam) is set up with it as its vertical sensitivity: sensitivityPitch.</summary>
		public static float cameraDistance
		{
			get { return sensitivityPitch; }
			set { sensitivityPitch = value; }
		}

		/// <summary>The volume of the radio messages: the sound volume.</summary>
		public static float radioVolume
		{
			// radioVolume and EffectsVolume both map onto soundVolume, so setting either one
			// changes the other and the sound volume too.
			get { return soundVolume; }
			set { soundVolume = value; }
		}

		/// <summary>The volume of the effects (explosions, rocket motors): the sound volume.</summary>
		public static float EffectsVolume
		{
			get { return soundVolume; }
			set { soundVolume = value; }
		}

		/// <summary>The player chose to play online (the LoginOnline setting).</summary>
		public static bool isOnlineMode
		{
			// This goes straight to PlayerPrefs on every access and is not cached by load. Writes
			// reach disk only after save.
			get { return GetBool(LoginOnlineKey); }
			set { set(LoginOnlineKey, value); }
		}
	}
}
