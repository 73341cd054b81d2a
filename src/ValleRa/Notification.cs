namespace ValleRa
{
	/// <summary>
	/// News for the player that the menus show once.
	/// </summary>
	public class Notification
	{
		/// <summary>Skill points (keys) earned since the player was last told.</summary>
		public static int newSkillPointCount;
	}
}
