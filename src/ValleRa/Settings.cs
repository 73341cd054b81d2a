using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The player's settings (GameSettings) under the names that the main menu and the detail screen use.
	/// </summary>
	public class Settings
	{
		public static float MusicVolume
		{
			// Same setting as SceneFader.soundEffectVolume.
			get { return GameSettings.musicVolume; }
			set { GameSettings.musicVolume = value; }
		}

		public static float SoundVolume
		{
			// Same setting as SceneFader.fmodVolumeFactor.
			get { return GameSettings.soundVolume; }
			set { GameSettings.soundVolume = value; }
		}

		/// <summary>The campaign year whose message was shown last.</summary>
		public static int LastCampaignMessage
		{
			get { return GameSettings.lastCampaignMessage; }
			set { GameSettings.lastCampaignMessage = value; }
		}

		/// <summary>The roster index of the player's aircraft.</summary>
		public static int SelectedAircraft
		{
			// Same setting as PlayerAircraftIndex below and SaveData.playerAircraftIndex.
			get { return GameSettings.playerAircraftIndex; }
			set { GameSettings.playerAircraftIndex = value; }
		}

		/// <summary>The main menu's hangar environment (the first, 0).</summary>
		public static int MenuEnvironment;

		/// <summary>The main menu's weather (the first, 0).</summary>
		public static int MenuWeather;

		/// <summary>The roster index of the player's aircraft.</summary>
		public static int PlayerAircraftIndex
		{
			get { return GameSettings.playerAircraftIndex; }
			set { GameSettings.playerAircraftIndex = value; }
		}

		public static bool GetBool(string settingName)
		{
			return GameSettings.GetBool(settingName);
		}

		/// <summary>The setting has been stored.</summary>
		public static bool HasKey(string settingName)
		{
			// Asks PlayerPrefs directly, not GameSettings.
			return PlayerPrefs.HasKey(settingName);
		}

		public static void SetInt(string settingName, int value)
		{
			GameSettings.set(settingName, value);
		}

		public static void SetString(string settingName, string value)
		{
			GameSettings.set(settingName, value);
		}

		public static void SetStr(string settingName, string value)
		{
			// Does the same as SetString; the two names are interchangeable.
			GameSettings.set(settingName, value);
		}

		public static void Save()
		{
			GameSettings.save();
		}
	}
}
