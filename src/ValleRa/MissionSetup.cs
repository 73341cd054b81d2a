namespace ValleRa
{
	/// <summary>
	/// The flight scene that the main menu starts: the mission that MissionController picks.
	/// </summary>
	public class MissionSetup
	{
		public static string Prepare()
		{
			// Hands back only the scene name; loading it is left to the caller.
			return MissionController.GetMissionName();
		}
	}
}
