namespace ValleRa
{
	/// <summary>
	/// The aircraft that the player has unlocked (r2n56uca), as GameBase counts them.
	/// </summary>
	public class StageUnlock
	{
		/// <summary>The number of aircraft unlocked besides the campaign's first aircraft.</summary>
		public static int GetUnlockedStage()
		{
			// A count of 3 gives 2; a count of 0 would give -1.
			return r2n56uca.sv870644() - 1;
		}

		/// <summary>The aircraft at the roster index is unlocked.</summary>
		public static bool IsMechUnlocked(int id)
		{
			return r2n56uca.sd6lls1q(id);
		}
	}
}
