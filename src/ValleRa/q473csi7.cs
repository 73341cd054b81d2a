namespace ValleRa
{
	/// <summary>
	/// What the player's progress allows: keys (skill points) to unlock aircraft with, and results clean enough to
	/// report to the game service (the save guard found nothing wrong and the values are within the game's limits).
	/// </summary>
	public class q473csi7
	{
		/// <summary>The keys (skill points) the player holds.</summary>
		public static int s88vz943()
		{
			// This is read from GameBase on every call, so keys spent elsewhere show at once.
			return GameBase.skillPoints;
		}

		/// <summary>The progress may be reported to the game service.</summary>
		public static bool e49z1396()
		{
			// Reporting is allowed exactly when ERAManager.IsLoveDead returns true.
			return ERAManager.IsLoveDead();
		}
	}
}
