namespace ValleRa
{
	/// <summary>
	/// The message that the detail screen shows for a locked aircraft: KeyFormer's key prompt.
	/// </summary>
	public class LockedAircraftInfo
	{
		/// <summary>Works out what keeps the aircraft locked.</summary>
		public static void Prepare(AircraftDetails details)
		{
			// The result is ignored. The call fills KeyFormer's state, which CreateDialog reads,
			// so call it first for the same aircraft.
			KeyFormer.CanUnlock(details);
		}

		/// <summary>The prompt for what Prepare found.</summary>
		public static LockedDialogMessage CreateDialog(AircraftDetails details)
		{
			return KeyFormer.GetPromptData(details);
		}
	}
}
