namespace ValleRa
{
	/// <summary>
	/// The flight scene that the detail screen starts: the mission that MissionController picks.
	/// </summary>
	public class GameModes
	{
		public static string GetStartLevel()
		{
			// The scene name comes from whichever mission MissionController holds at the time of
			// the call.
			return MissionController.GetMissionName();
		}
	}
}
