namespace ValleRa
{
	/// <summary>
	/// What the player's aircraft brings to the mission, as the radar (GameHUD_Radar) reads it.
	/// </summary>
	public class PlayerSkills
	{
		/// <summary>SensorUtils.IsStealth: the player's aircraft is stealthy.</summary>
		public static bool IsStealthActive(MissionController GamePrefs)
		{
			// GamePrefs and its Player are used without a null check.
			return SensorUtils.IsStealth(GamePrefs.Player.uti8u5sg);
		}
	}
}
