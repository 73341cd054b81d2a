namespace ValleRa
{
	/// <summary>
	/// The player's aircraft selection (Settings.PlayerAircraftIndex) as the detail screen sets it.
	/// </summary>
	public class AircraftSelection
	{
		public static void SelectByIndex(int Index)
		{
			// Stored as given; AircraftList.ClampIndex is what maps an index onto a kept aircraft.
			Settings.PlayerAircraftIndex = Index;
		}
	}
}
