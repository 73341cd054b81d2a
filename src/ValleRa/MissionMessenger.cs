namespace ValleRa
{
	/// <summary>
	/// The mission's messages to the player in the aircraft of that type, as the flight engine makes them when the flight
	/// starts. The messages are the radio voice the mission queues (CommDialogController), so this holds nothing.
	/// </summary>
	public class MissionMessenger
	{
		/// <summary>
		/// Holds no state: the mission's queued radio voice carries every message.
		/// </summary>
		public MissionMessenger(AircraftType aircraftType)
		{
		}
	}
}
