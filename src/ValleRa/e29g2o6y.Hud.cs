namespace ValleRa
{
	/// <summary>
	/// The target manager under the names the HUD reads it by: the HUD_ missile control
	/// (GameData.missileTargeting) and the target boxes and arrows (FlightEngine.targetDetector).
	/// </summary>
	public partial class e29g2o6y
	{
		/// <summary>f7lcg7zm: how well the missile would lock on the aircraft (0: not at all).</summary>
		public double CalculateMissileLockFactor(MissileDefinition Weapon, AircraftObject Target)
		{
			return f7lcg7zm(Weapon, Target);
		}

		/// <summary>om0q8cyt: the best aircraft for the missile, the current one first.</summary>
		public AircraftObject FindNextMissileTarget(out double Priority, MissileDefinition Weapon, AircraftObject CurrentTarget)
		{
			// Priority is whatever om0q8cyt sets; this wrapper adds nothing to it.
			return om0q8cyt(out Priority, Weapon, CurrentTarget);
		}

		/// <summary>j4f8xq1m: the best aircraft for the missile other than the current one.</summary>
		public AircraftObject CycleMissileTarget(out double Priority, MissileDefinition Weapon, AircraftObject CurrentTarget)
		{
			return j4f8xq1m(out Priority, Weapon, CurrentTarget);
		}

		/// <summary>
		/// How surely the player's aircraft sees the unit (0 or 1): a live enemy within its sensor range (mo55yn90)
		/// is seen, as the mission places the enemies within it.
		/// </summary>
		public float GetPercentDetected(k41h7698 Target)
		{
			// The comparison is strict, so an enemy exactly at mo55yn90 counts as unseen. The
			// result is only ever 0 or 1, and Target must not be null.
			if (Target.y1jzj6x6() && Target.ks4npznl.pgfenft0 < radar.mo55yn90)
			{
				return 1f;
			}
			return 0f;
		}
	}
}
