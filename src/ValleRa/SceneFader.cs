namespace ValleRa
{
	/// <summary>
	/// The player's settings (GameSettings) under the name that the boot screen and its sounds use.
	/// </summary>
	public class SceneFader
	{
		/// <summary>Loads the settings, with their defaults on the first run.</summary>
		public static void Setup()
		{
			// SaveData.Load calls GameSettings.load as well, and each call loads the settings
			// again.
			GameSettings.load();
		}

		/// <summary>The volume of the sound effects.</summary>
		public static float fmodVolumeFactor
		{
			// Same setting as Settings.SoundVolume; writing either changes both.
			get { return GameSettings.soundVolume; }
			set { GameSettings.soundVolume = value; }
		}

		/// <summary>The volume of the music.</summary>
		public static float soundEffectVolume
		{
			// Same setting as Settings.MusicVolume; writing either changes both.
			get { return GameSettings.musicVolume; }
			set { GameSettings.musicVolume = value; }
		}
	}
}
