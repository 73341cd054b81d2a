/*
 * Each static property reads and writes GameSettings' field directly, so a change takes effect at
 * once and nothing is held here; the key methods reach a setting by its name through GameSettings'
 * own lookups.
 */
namespace ValleRa
{
	/// <summary>
	/// The player's settings (GameSettings) under the names that the options screen uses.
	/// </summary>
	public class NetGlob
	{
		/// <summary>
		/// Both accessors use GameSettings.rudder, the same field that PlayerPrefsX.RudderControls
		/// reads.
		/// </summary>
		public static bool Rudder
		{
			get { return GameSettings.rudder; }
			set { GameSettings.rudder = value; }
		}

		public static float PitchScale
		{
			get { return GameSettings.sensitivityPitch; }
			set { GameSettings.sensitivityPitch = value; }
		}

		public static float RollScale
		{
			get { return GameSettings.sensitivityRoll; }
			set { GameSettings.sensitivityRoll = value; }
		}

		public static float SoundVolume
		{
			get { return GameSettings.soundVolume; }
			set { GameSettings.soundVolume = value; }
		}

		public static float MusicVolume
		{
			get { return GameSettings.musicVolume; }
			set { GameSettings.musicVolume = value; }
		}

		public static bool ShareReplay
		{
			get { return GameSettings.shareReplay; }
			set { GameSettings.shareReplay = value; }
		}

		/// <summary>An integer (or yes/no) setting.</summary>
		public static int GetValueForKey(string settingName)
		{
			return GameSettings.GetInt(settingName);
		}

		/// <summary>
		/// Which GameSettings.set is called follows from value's static type, float here.
		/// </summary>
		public static void SaveFloatForKey(string settingName, float value)
		{
			GameSettings.set(settingName, value);
		}

		/// <summary>
		/// The same call as SaveFloatForKey, with a bool value.
		/// </summary>
		public static void SaveBoolForKey(string settingName, bool value)
		{
			GameSettings.set(settingName, value);
		}
	}
}
