namespace ValleRa
{
	/// <summary>
	/// Whether the main menu offers to unlock an aircraft.
	/// </summary>
	public class Unlocks
	{
		/// <summary>A key can unlock the aircraft now (KeyFormer).</summary>
		public static bool IsUnlockable(AircraftInstance aircraft)
		{
			// Ownership is not checked here, unlike UnlockRules.
			return KeyFormer.CanUnlock(aircraft);
		}
	}
}
