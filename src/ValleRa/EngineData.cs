namespace ValleRa
{
	using ValleRa.Math;

	/// <summary>
	/// The sensor rules (SensorMath) under the name the air-to-air missile control (HUD_SeekerControl) uses.
	/// </summary>
	public class EngineData
	{
		/// <summary>IsRadarType (iw7rs9bm.w7ng110d): an infrared seeker, the short-range missile.</summary>
		public static bool IsRocketWeapon(Hardpoint Weapon)
		{
			// w7ng110d decides the weapon kind by itself; this method only passes the hardpoint
			// through.
			return iw7rs9bm.w7ng110d(Weapon);
		}

		/// <summary>
		/// How much of the seeker's lock is left against the target's jammer (0 to 1): GetConditionRangeFactor's rule,
		/// with the jammer's strength as the target's ECM percentage. An infrared seeker, or a target without a jammer,
		/// keeps all of it; so does any seeker within its sweet spot; beyond, the lock fades out by a range that
		/// shortens as the jammer's strength rises.
		/// </summary>
		public static double CalculateJammingFactor(Hardpoint Weapon, double JammerStrength, double Distance)
		{
			if (SensorMath.IsRadarType(Weapon) || JammerStrength <= 0.0)
			{
				return 1.0;
			}
			// The sweet spot is never less than a tenth of b89el98z.
			double sweetspot = System.Math.Max((double)Weapon.n4vx3936, Weapon.b89el98z * 0.1);
			if (Distance <= sweetspot)
			{
				return 1.0;
			}
			double range1 = Weapon.b89el98z - sweetspot;
			double range2 = Misc.Clamp<double>(0.0, 1.0, 1.0 - JammerStrength * 0.01);
			// With b89el98z 1000, n4vx3936 50 and strength 30: sweet spot 100, x0 = 900 * 0.7 +
			// 100 = 730.
			double x0 = range1 * range2 + sweetspot;
			double factor = Misc.RampStep(sweetspot, x0, Distance);
			return 1.0 - System.Math.Sqrt(factor);
		}
	}
}
