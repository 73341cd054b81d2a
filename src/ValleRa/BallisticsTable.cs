namespace ValleRa
{
	/// <summary>
	/// The drag of a rocket as the flight engine's impact prediction reads it: MissileFlight's drag by altitude and Mach,
	/// with the motor burning (boost) and after burnout (glide).
	/// </summary>
	public static class BallisticsTable
	{
		/// <summary>MissileFlight.GetPoweredDrag.</summary>
		public static double GetBoostDragFactor(double altitude, double mach, MissileDefinition rocket)
		{
			// Boost and glide take identical arguments. Swapping the two calls would silently use
			// the other motor phase's drag.
			return MissileFlight.GetPoweredDrag(altitude, mach, rocket);
		}

		/// <summary>MissileFlight.GetCoastDrag.</summary>
		public static double GetGlideDragFactor(double altitude, double mach, MissileDefinition rocket)
		{
			return MissileFlight.GetCoastDrag(altitude, mach, rocket);
		}
	}
}
