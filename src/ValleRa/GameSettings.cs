using UnityEngine;
using ValleRa;
using System;

namespace ValleRa {

	/// <summary>
	/// This class stores the global variables used by the game
	/// </summary>
	public partial class GameSettings
	{
		//This class holds global variables for setting the player options for sound volume, music volume, etc.

		public static bool isLoaded;
		public static bool shareReplay;

		public const string SoundVolumeKey = "SoundVolume";
        public const string MusicVolumeKey = "MusicVolume";
        public const string SensitivityPitchKey = "SensitivityPitch";
        public const string SensitivityRollKey = "SensitivityRoll";
        public const string PlayerAircraftKey = "PlayerAircraft";
        public const string DisableYearLimitKey = "DisableYearLimit";
        public const string DisplayFullListKey = "DisplayFullList";
        public const string LastCampaignMessageKey = "LastCampaignMessage";
        public const string RudderKey = "Rudder";
        public const string ReversePitchKey = "ReversePitch";
        public const string LoginOnlineKey = "LoginOnline";
        public const string ShareReplayKey = "ShareReplay";

        public const string Help1ShownKey = "Help1Shown";
        public const string Help2ShownKey = "Help2Shown";
        public const string Help3ShownKey = "Help3Shown";
        public const string Help4ShownKey = "Help4Shown";
        public const string Help5ShownKey = "Help5Shown";

        public const string HighScore1Key = "HighScore1";
        public const string HighScore2Key = "HighScore2";
        public const string HighScore3Key = "HighScore3";
        public const string HighScore4Key = "HighScore4";

		/// <summary>
		/// load copies these values from PlayerPrefs. set writes only PlayerPrefs, so these fields
		/// and the stored values can differ until the next load.
		/// </summary>
		public static float soundVolume;
		public static float musicVolume;
		public static float sensitivityPitch;
		public static float sensitivityRoll;

		public static bool rudder;
		public static bool reversePitch;

		// Track state of last campaign message shown
		public static int campaignMessage;
		public static int lastCampaignMessage;

		public static bool isFirstRun = false;


		protected const string Code1Key = "Code1";
		protected const string Code2Key = "Code2";
		protected const string Code3Key = "Code3";
		protected const string Code4Key = "Code4";
		/// <summary>
		/// Each code joins the salts in its own order. GetCodeN and SetCodeN must use the same
		/// combined string, and changing any salt leaves codes stored earlier unreadable.
		/// </summary>
		protected const string CodeSalt = "&+%($*&#";
		protected static string codeSaltA;
		protected static string codeSaltB;
		protected static string code1;
		protected static string code2;
		protected static string code3;

		/// <summary>
		/// Returns the float setting corresponding to the given setting name
		/// </summary>
		/// <param name="settingName"></param>
		/// <returns></returns>
		public static float GetFloat(string settingName) {
			// Unity returns 0, or an empty string for GetString, when the key is missing.
			return PlayerPrefs.GetFloat (settingName);
		}

		/// <summary>
		/// Returns the integer setting corresponding to the given setting name
		/// </summary>
		/// <param name="settingName"></param>
		/// <returns></returns>
		public static Int32 GetInt(string settingName) {
			return PlayerPrefs.GetInt (settingName);
		}

		/// <summary>
		/// Returns the boolean setting corresponding to the given setting name
		/// </summary>
		/// <param name="settingName"></param>
		/// <returns></returns>
		public static bool GetBool(string settingName) {
			// Any nonzero value counts as true, and a missing key reads as false.
			return PlayerPrefs.GetInt(settingName) != 0;
		}

		/// <summary>
		/// Returns the string setting corresponding to the given setting name
		/// </summary>
		/// <param name="settingName"></param>
		/// <returns></returns>
		public static string GetString(string settingName) {
			return PlayerPrefs.GetString (settingName);
		}

		/// <summary>
		/// Assign a float value to the specified setting name
		/// </summary>
		/// <param name="settingName"></param>
		/// <param name="value"></param>
		public static void set(string settingName, float value) {
			PlayerPrefs.SetFloat (settingName, value);
		}

		/// <summary>
		/// Assign an integer value to the specified settings name
		/// </summary>
		/// <param name="settingName"></param>
		/// <param name="value"></param>
		public static void set(string settingName, int value) {
			PlayerPrefs.SetInt (settingName, value);
		}

		/// <summary>
		/// Assign a boolean value to the specified settings name
		/// </summary>
		/// <param name="settingName"></param>
		/// <param name="value"></param>
		public static void set(string settingName, bool value) {
			// Stored as 1 or 0, which GetBool reads back.
			PlayerPrefs.SetInt (settingName, Convert.ToInt32 (value));
		}

		/// <summary>
		/// Assign a string value to the specified settings name
		/// </summary>
		/// <param name="settingName"></param>
		/// <param name="value"></param>
		public static void set(string settingName, string value) {
			PlayerPrefs.SetString (settingName, value);
		}

		/// <summary>
		/// Flush settings to disk
		/// </summary>
		public static void save() {
			// Until this is called, set changes are written to disk only when Unity saves
			// PlayerPrefs by itself.
			PlayerPrefs.Save();
		}


        /// <summary>
        /// Set an integer to the specified value if it does not already exist.
        /// </summary>
        /// <returns><c>true</c>, if the specified key already exists, <c>false</c> if not.</returns>
        /// <param name="settingName">settings name.</param>
        /// <param name="value">A value.</param>
        private static bool setIfNotExists(string settingName, int value)
        {
            // Returns true when the key already exists. An existing value is never overwritten,
            // even one stored with another type.
            if (PlayerPrefs.HasKey(settingName))
                return true;

            PlayerPrefs.SetInt(settingName, value);
            return false;
        }

        /// <summary>
        /// Set a float to the specified value if it does not already exist
        /// </summary>
        /// <returns><c>true</c>, if the key exists, <c>false</c> if not.</returns>
        /// <param name="settingName">settings name.</param>
        /// <param name="value">A value.</param>
        private static bool setIfNotExists(string settingName, float value)
        {
            if (PlayerPrefs.HasKey(settingName))
                return true;

            PlayerPrefs.SetFloat(settingName, value);
            return false;
        }

        /// <summary>
        /// Sets a string to the specified value if it does not already exist
        /// </summary>
        /// <returns><c>true</c>, if the key exists <c>false</c> if not.</returns>
        /// <param name="settingName">settings name</param>
        /// <param name="value">A value</param>
        private static bool setIfNotExists(string settingName, string value)
        {
            if (PlayerPrefs.HasKey(settingName))
                return true;

            PlayerPrefs.SetString(settingName, value);
            return false;
        }

        /// <summary>
        /// Load global settings from the settings file
        /// </summary>
        public static void load()
        {
            // Assign default values if needed
            bool hasExistingSettings = false;
            // hasExistingSettings becomes true if any of these seven keys was already stored
            // before this call.
            hasExistingSettings |= setIfNotExists(SoundVolumeKey, 1.0f);
            hasExistingSettings |= setIfNotExists(MusicVolumeKey, 0.2f);
            hasExistingSettings |= setIfNotExists(SensitivityPitchKey, 1.0f);
            hasExistingSettings |= setIfNotExists(SensitivityRollKey, 1.0f);
            hasExistingSettings |= setIfNotExists(PlayerAircraftKey, "P-51D_atg");
            hasExistingSettings |= setIfNotExists(DisableYearLimitKey, 0);
            hasExistingSettings |= setIfNotExists(DisplayFullListKey, 0);
            // Do not record settings as used for this elements
            setIfNotExists(RudderKey, 0);
            setIfNotExists(ReversePitchKey, 0);
            setIfNotExists(ShareReplayKey, 0);
            setIfNotExists(Help1ShownKey, 0);
            setIfNotExists(Help2ShownKey, 0);
            setIfNotExists(Help3ShownKey, 0);
            setIfNotExists(Help4ShownKey, 0);
            setIfNotExists(Help5ShownKey, 0);
            // Only prepares the salts; load reads no codes.
            QLibrary();


            // This is a first run only if none of the seven tracked keys and none of Code1 to
            // Code3 existed. load must therefore run before anything else writes them.
            if (!hasExistingSettings &&
                !PlayerPrefs.HasKey(Code1Key) &&
                !PlayerPrefs.HasKey(Code2Key) &&
                !PlayerPrefs.HasKey(Code3Key)) {
                isFirstRun = true;
            }

            // LastCampaignMessage gets no default, so when it is missing it reads as 0.
            lastCampaignMessage = PlayerPrefs.GetInt( LastCampaignMessageKey );
			musicVolume = PlayerPrefs.GetFloat( MusicVolumeKey );
			soundVolume = PlayerPrefs.GetFloat( SoundVolumeKey );
			sensitivityPitch = PlayerPrefs.GetFloat( SensitivityPitchKey );
			sensitivityRoll = PlayerPrefs.GetFloat( SensitivityRollKey );
			rudder = GetBool( RudderKey );
			reversePitch = GetBool( ReversePitchKey );
			isLoaded = true;
			shareReplay = GetBool( ShareReplayKey );
		}

        /// <summary>
		/// Returns the first stored code
		/// </summary>
		/// <returns></returns>
		public static string GetCode1() {
			// check if code has been loaded, if not load it and
			//  return the results.
			if( code1 == null ) {
				// QLibrary must run before the salts are joined, because C# concatenates a null
				// salt as empty and that yields a different key.
				QLibrary();
				string str = PlayerPrefs.GetString( Code1Key );
				// Cached after the first read. Later calls skip PlayerPrefs until SetCode1
				// replaces the value.
				code1 = a1m5bse3.frdnm2ls( str, CodeSalt + codeSaltB );
			}

			return code1;
		}

		/// <summary>
		/// Stores the first code
		/// </summary>
		/// <param name="code"></param>
		public static void SetCode1( string code ) {
			QLibrary();
			// The cache keeps the plain code and PlayerPrefs keeps the encoded one. Neither is
			// written to disk until save.
			code1 = code;
			string str = a1m5bse3.egkdyur4( code, CodeSalt + codeSaltB );
			PlayerPrefs.SetString( Code1Key, str );
		}

		public static string GetCode2() {
			// check if code has been loaded, if not load it and
			//  return the results.
			if( code2 == null ) {
				QLibrary();
				string str = PlayerPrefs.GetString( Code2Key );
				// Code2 joins codeSaltA before CodeSalt, which is the same order SetCode2 uses.
				code2 = a1m5bse3.frdnm2ls( str, codeSaltA + CodeSalt );
			}

			return code2;
		}

		public static void SetCode2( string code ) {
			QLibrary();
			code2 = code;
			string str = a1m5bse3.egkdyur4( code, codeSaltA + CodeSalt );
			PlayerPrefs.SetString( Code2Key, str );
		}

		public static string GetCode3() {
			// check if code has been loaded, if not load it and
			//  return the results.
			if( code3 == null ) {
				QLibrary();
				string str = PlayerPrefs.GetString( Code3Key );
				// Code3 joins CodeSalt before codeSaltA, which is the same order SetCode3 uses.
				code3 = a1m5bse3.frdnm2ls( str, CodeSalt + codeSaltA );
			}

			return code3;
		}

		public static void SetCode3( string code ) {
			QLibrary();
			code3 = code;
			string str = a1m5bse3.egkdyur4( code, CodeSalt + codeSaltA );
			PlayerPrefs.SetString( Code3Key, str );
		}

		/// <summary>
		/// Each salt is assigned only while it is null, so repeated calls keep the same values.
		/// </summary>
		protected static void QLibrary() {
			if( codeSaltA == null ) {
				codeSaltA = "!&)_^^@+";
			}

			if( codeSaltB == null ) {
				codeSaltB = "_&#&^97^";
			}
		}

        protected static void Noop() { }
	}
}
