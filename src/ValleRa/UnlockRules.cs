namespace ValleRa
{
	/// <summary>
	/// Whether the detail screen offers to unlock an aircraft.
	/// </summary>
	public class UnlockRules
	{
		/// <summary>The aircraft is owned, or a key can unlock it now (KeyFormer).</summary>
		public static bool IsUnlockedOrReadyToUnlock(AircraftDetails details)
		{
			// An owned aircraft counts even when no key could unlock it.
			return PlayerProfile.IsAircraftPlayable(details) || KeyFormer.CanUnlock(details);
		}
	}
}
