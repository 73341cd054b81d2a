namespace ValleRa
{
	/// <summary>
	/// The player's settings (GameSettings, in GameSettings.cs) under their obfuscated names.
	/// </summary>
	public class nc7324g8
	{
		/// <summary>The sound volume.</summary>
		public static float x550b51u
		{
			get { return GameSettings.soundVolume; }
			// The setters change only the value in memory; nothing reaches storage until wd717cay
			// runs.
			set { GameSettings.soundVolume = value; }
		}

		/// <summary>The music volume.</summary>
		public static float j0i292z7
		{
			get { return GameSettings.musicVolume; }
			set { GameSettings.musicVolume = value; }
		}

		/// <summary>The rudder control is shown.</summary>
		public static bool nla503i4
		{
			get { return GameSettings.rudder; }
			set { GameSettings.rudder = value; }
		}

		/// <summary>The pitch control is reversed.</summary>
		public static bool oc03v3u1
		{
			get { return GameSettings.reversePitch; }
			set { GameSettings.reversePitch = value; }
		}

		/// <summary>Recorded flights may be shared.</summary>
		public static bool w35ko88e
		{
			get { return GameSettings.shareReplay; }
			set { GameSettings.shareReplay = value; }
		}

		/// <summary>The roster index of the player's aircraft.</summary>
		public static int za65sd42
		{
			// This is an index into the roster; the aircraft's name is kept separately through
			// fh071h6y.
			get { return GameSettings.playerAircraftIndex; }
			set { GameSettings.playerAircraftIndex = value; }
		}

		/// <summary>An integer setting.</summary>
		public static int gdt4t959(string settingName)
		{
			// Pair this with wo405p5d: the same settingName reads back the value set there.
			return GameSettings.GetInt(settingName);
		}

		/// <summary>Sets an integer setting.</summary>
		public static void wo405p5d(string settingName, int value)
		{
			// The setting name is the key, and setting an existing name replaces its value.
			GameSettings.set(settingName, value);
		}

		/// <summary>Keeps the player's progress (the saved string) in the settings, encrypted.</summary>
		public static void l31j61j5(string progress)
		{
			// Pass the plain string; SetCode1 does the encryption.
			GameSettings.SetCode1(progress);
		}

		/// <summary>Keeps the unlocked aircraft (the saved string) in the settings, encrypted.</summary>
		public static void n1tq9104(string unlocks)
		{
			GameSettings.SetCode2(unlocks);
		}

		/// <summary>Keeps the name of the player's aircraft in the settings.</summary>
		public static void fh071h6y(string aircraftName)
		{
			// This is stored under PlayerAircraftKey, apart from za65sd42. Nothing here keeps the
			// name and the index in step.
			GameSettings.set(GameSettings.PlayerAircraftKey, aircraftName);
		}

		/// <summary>Writes the settings to storage.</summary>
		public static void wd717cay()
		{
			// Call this after the setters above, or their changes are lost.
			GameSettings.save();
		}
	}
}
