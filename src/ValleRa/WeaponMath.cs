namespace ValleRa
{
	using ValleRa.Physics;

	/// <summary>
	/// SensorMath under the names the AiRole classes use.
	/// </summary>
	public class WeaponMath : SensorMath
	{
		/// <summary>GetDetectionFactor: how well the missile would see the target from here (0 none).</summary>
		public static double GetInterceptRating(MissileDefinition missile, RigidBody observer, RigidBody target, double rangeScale)
		{
			return GetDetectionFactor(missile, observer, target, rangeScale);
		}

		/// <summary>GetRangeFactor, with the target's radar signature for the range scale.</summary>
		public static double GetRangeRating(MissileDefinition missile, double range, AiMind.Skill skill)
		{
			// The range scale is the skill's missileRangeFactor, so AIs of different skill rate
			// the same range differently.
			return GetRangeFactor(missile, range, skill.missileRangeFactor);
		}
	}
}
