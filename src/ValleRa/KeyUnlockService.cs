namespace ValleRa
{
	/// <summary>
	/// The keys that unlock aircraft, as the debrief screen asks about them.
	/// </summary>
	public class KeyUnlockService
	{
		/// <summary>Aircraft are unlocked with keys (skill points) in every version of this game, so the keys earned are reported.</summary>
		public static bool KeysEnabled()
		{
			// This is a constant, so no setting or campaign state turns the key report off.
			return true;
		}
	}
}
