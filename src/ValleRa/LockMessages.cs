namespace ValleRa
{
	/// <summary>
	/// The message that the main menu shows for a locked aircraft: KeyFormer's key prompt.
	/// </summary>
	public class LockMessages
	{
		/// <summary>Works out what keeps the aircraft locked; true when it waits for a later campaign year (which
		/// fast-forwarding the campaign would bring).</summary>
		public static bool CheckUnlockProgress(AircraftInstance aircraft)
		{
			// The result is ignored. The call is needed because it sets the state that
			// GetLockMessage reads.
			KeyFormer.CanUnlock(aircraft);
			return !KeyFormer.HasRequiredYear(aircraft);
		}

		/// <summary>The prompt for what CheckUnlockProgress found.</summary>
		public static MultiMessage GetLockMessage(AircraftInstance aircraft)
		{
			return KeyFormer.GetPromptData(aircraft);
		}
	}
}
