namespace ValleRa
{
	/// <summary>
	/// The player's yes/no settings (GameSettings) under the names that the help messages use.
	/// </summary>
	public class PlayerPrefs_Flag
	{
		public static bool getBool(string settingName)
		{
			return GameSettings.GetBool(settingName);
		}

		public static void setBool(string settingName, bool value)
		{
			GameSettings.set(settingName, value);
		}
	}
}
