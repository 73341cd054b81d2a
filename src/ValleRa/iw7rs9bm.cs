/*
 * Scores how well a seeker described by a MissileDefinition can see a target, using static
 * functions over the definition's fields. The integer btvtqyzp selects the seeker behaviour:
 * values 1 to 4 form one group (IsRadarType), and the aspect, range, strength and condition
 * functions branch on it. GetDetectionFactor multiplies cone, range and aspect factors for a pair
 * of bodies and returns 0 as soon as any test fails. GetDetectionStrength instead returns a
 * whole-number margin of signal over a threshold. The iw7rs9bm subclass re-exposes each method
 * under another name.
 */
namespace ValleRa
{
	using System;
	using ValleRa.Math;
	using ValleRa.Physics;

	public class SensorMath
	{
		/// <summary>
		/// The result is the amount by which the adjusted sensor.g9ajlw3l exceeds a threshold built
		/// from target.yawr3kv6 and aspect, or 0 if it does not. Example with no adjustments:
		/// intensity 60, yawr3kv6 2 (factor 0) and aspect 0.5 (1 - 0.6 = 0.4) give threshold 25 ×
		/// 0.4 = 10, so the method returns 50.
		/// </summary>
		public static int GetDetectionStrength(MissileDefinition sensor, m77eh4b9 target, double aspect, AircraftType conditions)
		{
			double alarmIntensity = sensor.g9ajlw3l;
			double headingErrorFactor = 1.0;
			bool isRadar = IsRadarType(sensor);
			if (isRadar)
			{
				// For types 1 to 4, a true t06k0397 adds a flat 25 and skips the conditions
				// multiplier. Only when it is false does j9w9zj56 scale the intensity.
				if (target.t06k0397)
				{
					alarmIntensity += 25.0;
				}
				else
				{
					if (conditions != null) alarmIntensity *= conditions.j9w9zj56;
				}
				// Type 4 skips this step. For the other types, an aspect factor below 0.5 raises
				// the multiplier: type 1 with aspect 0.1 gives factor 0.2 and headingErrorFactor
				// 1.6.
				if (sensor.btvtqyzp != 4)
				{
					double aspectFactor = GetAspectFactor(sensor, aspect);
					if (aspectFactor < 0.5) headingErrorFactor += 1.0 - 2.0 * aspectFactor;
				}
			}
			else if (conditions != null)
			{
				// Outside types 1 to 4, a positive q02p6x0n lowers the intensity and raises
				// headingErrorFactor by up to 1. For example, q 30 costs 6 intensity and adds 0.3.
				if (conditions.q02p6x0n > 0.0)
				{
					alarmIntensity -= 0.2 * conditions.q02p6x0n;
					headingErrorFactor += System.Math.Min(1.0, 0.01 * conditions.q02p6x0n);
				}
				if (u7630jy9.k5978j9m(conditions)) alarmIntensity *= 0.7;
			}
			double altitudePenalty = 0.0;
			double altitudeLimit = 1500.0;
			if (isRadar) altitudeLimit = 150.0;
			// Below the limit the penalty grows linearly. Limit 150, target.e1236e44 75 and
			// h9pxgs3g 20 give 100 × 75 / 150 - 20 = 30, which costs 60 intensity. At or above the
			// limit nothing is subtracted.
			double altitudeThreshold = altitudeLimit - target.e1236e44;
			if (altitudeThreshold > 0.0)
			{
				altitudePenalty = 100.0 * altitudeThreshold / altitudeLimit - sensor.h9pxgs3g;
				if (altitudePenalty > 0.0) alarmIntensity -= 2.0 * altitudePenalty;
			}
			// A positive difference ramps the factor up to 1 at a difference of 5. A negative one
			// pushes the factor below 0: yawr3kv6 0.5 gives -0.5 and factor -0.4.
			double headingDifference = System.Math.Abs(target.yawr3kv6 - 1.0) - 1.0;
			double headingDifferenceFactor = 0.0;
			if (headingDifference > 0.0)
			{
				headingDifferenceFactor = System.Math.Min(1.0, headingDifference * 0.2);
			}
			else
			{
				headingDifferenceFactor = headingDifference * 0.8;
			}
			// Falls from 1 at aspect 0 and drops below 0 once |aspect| passes about 0.83.
			double bankTooSteepFactor = 1.0 - 1.2 * System.Math.Abs(aspect);
			double headingRangeThreshold = 25.0 * (headingDifferenceFactor + bankTooSteepFactor);
			// The multiplier applies only to a positive threshold, so it never makes a negative
			// threshold more negative.
			if (headingRangeThreshold > 0.0) headingRangeThreshold *= headingErrorFactor;
			if (alarmIntensity <= headingRangeThreshold) return 0;
			// Convert.ToInt32 rounds to the nearest integer, with ties to even, rather than
			// truncating.
			return Convert.ToInt32(alarmIntensity - headingRangeThreshold);
		}

		/// <summary>
		/// Measures the direction from observer to target. A failed range, cone or aspect test
		/// returns 0 at once, so the later factors are not computed.
		/// </summary>
		public static double GetDetectionFactor(MissileDefinition sensor, RigidBody observer, RigidBody target, double rangeScale)
		{
			Vector3D vector = target - observer;
			double lockRange = vector.GetMagnitude();
			if (IsInRange(sensor, lockRange, rangeScale))
			{
				// IsInRange has already required range above n4vx3936, so if that minimum is
				// non-negative the vector is not zero. The dot products below therefore use a unit
				// direction.
				vector.Normalize();
				double lookOut = observer.GetOrientationVectorJ() * vector;
				double lookOutFactor = GetConeFactor(sensor, lookOut);
				if (lookOutFactor > 0.0)
				{
					// Uses the same observer-to-target direction. The target's J axis against it
					// gives the aspect that is passed to GetAspectFactor.
					double lookIn = target.GetOrientationVectorJ() * vector;
					double lookInFactor = GetAspectFactor(sensor, lookIn);
					if (lookInFactor > 0.0)
					{
						lookOutFactor *= GetRangeFactor(sensor, lockRange, rangeScale) * lookInFactor;
						return lookOutFactor;
					}
				}
			}
			return 0.0;
		}

		private static bool IsInRange(MissileDefinition sensor, double range, double rangeScale)
		{
			double maxRange = sensor.b89el98z;
			// rangeScale can only shrink the reach; values of 1 or more leave b89el98z unchanged.
			// Both bounds are strict.
			if (rangeScale < 1.0) maxRange *= rangeScale;
			return range < maxRange && range > (double) sensor.n4vx3936;
		}

		public static double GetAngleFactor(MissileDefinition sensor, double angle)
		{
			double abs = System.Math.Abs(angle);
			// Unless xa0dwsgr is set, a negative angle starts at the limit. With u7tn7hub 7 and
			// angle -2, abs becomes 9, so the factor is 1 - 0.25 × 2 = 0.5. Past the limit the
			// factor falls by 0.25 per unit and reaches 0 four units beyond it.
			if (angle < 0.0 && !sensor.xa0dwsgr)
			{
				abs += sensor.u7tn7hub;
			}
			if (abs > sensor.u7tn7hub)
			{
				if (abs >= sensor.u7tn7hub + 4.0) return 0.0;
				return 1.0 -  0.25 * (abs - sensor.u7tn7hub);
			}
			return 1.0;
		}

		public static double GetConeFactor(MissileDefinition sensor, double cosine)
		{
			// Maps cosines from i19dsg72 up to 1 onto 0 to 1. For example, i19dsg72 0.8 and cosine
			// 0.9 give 0.5; a cosine at or below i19dsg72 gives 0.
			if (cosine > (double) sensor.i19dsg72) return (cosine - (double) sensor.i19dsg72) / (1.0 - (double) sensor.i19dsg72);
			return 0.0;
		}

		public static double GetRangeFactor(MissileDefinition sensor, double range, double rangeScale)
		{
			double maxRange = sensor.b89el98z;
			if (rangeScale < 1.0) maxRange *= rangeScale;
			if (range < maxRange)
			{
				double factor = 1.0;
				double fullStrengthRange = 0.0;
				if (IsRadarType(sensor))
				{
					// Types 1 to 4 keep full strength only to a quarter of the reach. Other types
					// keep it to three quarters, capped at 14000. Either value is then raised to
					// at least n4vx3936.
					fullStrengthRange = 0.25 * maxRange;
				}
				else
				{
					fullStrengthRange = 0.75 * maxRange;
					if (fullStrengthRange > 14000.0) fullStrengthRange = 14000.0;
				}
				if (fullStrengthRange < (double) sensor.n4vx3936) fullStrengthRange = (double) sensor.n4vx3936;
				if (range > fullStrengthRange)
				{
					// Falls linearly to 0 at maxRange. Type 1 with maxRange 10000 has full
					// strength to 2500, so range 6250 gives 1 - 3750 / 7500 = 0.5.
					factor = 1.0 - (range - fullStrengthRange) / (maxRange - fullStrengthRange);
				}
				else if (range < (double) sensor.n4vx3936)
				{
					// Below n4vx3936 the factor rises linearly from 0; half that distance gives
					// 0.5.
					factor = range / (double) sensor.n4vx3936;
				}
				// maxRange above only shrinks, but the result here is scaled by rangeScale even
				// when rangeScale is above 1.
				factor *= rangeScale;
				return factor;
			}
			return 0.0;
		}

		public static double GetAspectFactor(MissileDefinition sensor, double aspect)
		{
			// Type 1 gives 0 at or below aspect 0, then 2 × aspect up to 0.5, then 1. Type 2 gives
			// 1 from 0 up and falls to 0 at -0.5. Type 3 gives 1 from 0 up, then 0.5 × aspect + 1
			// (0.5 at -1). Every other type gives 1.
			if (sensor.btvtqyzp == 1)
			{
				if (aspect > 0.0)
				{
					if (aspect >= 0.5) return 1.0;
					return 2.0 * aspect;
				}
				return 0.0;
			}
			if (sensor.btvtqyzp == 2)
			{
				if (aspect >= 0.0) return 1.0;
				if (aspect > -0.5) return 2.0 * aspect + 1.0;
				return 0.0;
			}
			if (sensor.btvtqyzp == 3)
			{
				if (aspect >= 0.0) return 1.0;
				return 0.5 * aspect + 1.0;
			}
			return 1.0;
		}

		public static bool HasType(MissileDefinition sensor)
		{
			return sensor.btvtqyzp != 0;
		}

		public static bool IsNeitherType5Nor7(MissileDefinition sensor)
		{
			return sensor.btvtqyzp != 5 && sensor.btvtqyzp != 7;
		}

		/// <summary>
		/// True exactly for 1, 2, 3 and 4.
		/// </summary>
		public static bool IsRadarType(MissileDefinition sensor)
		{
			if (sensor.btvtqyzp != 4 && sensor.btvtqyzp != 3 && sensor.btvtqyzp != 2)
			{
				return sensor.btvtqyzp == 1;
			}
			return true;
		}

		public static bool IsType5Or6(MissileDefinition sensor)
		{
			return sensor.btvtqyzp == 5 || sensor.btvtqyzp == 6;
		}

		public static bool IsType8(MissileDefinition sensor)
		{
			return sensor.btvtqyzp == 8;
		}

		public static bool IsType9(MissileDefinition sensor)
		{
			return sensor.btvtqyzp == 9;
		}

		/// <summary>
		/// True exactly for 0, 7, 8 and 9.
		/// </summary>
		public static bool IsPassiveType(MissileDefinition sensor)
		{
			if (sensor.btvtqyzp != 0 && sensor.btvtqyzp != 7 && sensor.btvtqyzp != 8)
			{
				return sensor.btvtqyzp == 9;
			}
			return true;
		}

		public static double GetConditionRangeFactor(MissileDefinition sensor, double range, AircraftType conditions)
		{
			// conditions is dereferenced unless the sensor is one of types 1 to 4, so it must not
			// be null for the other types.
			if (IsRadarType(sensor) || conditions.q02p6x0n <= 0.0) return 1.0;
			// Up to max(n4vx3936, 10% of b89el98z) the factor stays 1.
			double sweetspot = System.Math.Max((double) sensor.n4vx3936, sensor.b89el98z * 0.1);
			if (range <= sweetspot) return 1.0;
			double range1 = sensor.b89el98z - sweetspot;
			// x0 moves from b89el98z when q02p6x0n is near 0 down to sweetspot at 100 or more; q
			// 50 puts it halfway between them.
			double range2 = Misc.Clamp<double>(0.0, 1.0, 1.0 - conditions.q02p6x0n * 0.01);
			double x0 = range1 * range2 + sweetspot;
			double factor = Misc.RampStep(sweetspot, x0, range);
			return 1.0 - System.Math.Sqrt(factor);
		}
	}
}

namespace ValleRa
{
	using ValleRa.Physics;

	/// <summary>
	/// SensorMath under the names its callers use.
	/// </summary>
	public class iw7rs9bm : SensorMath
	{
		/// <summary>GetDetectionStrength.</summary>
		public static int u69ej23x(MissileDefinition sensor, m77eh4b9 target, double aspect, AircraftType conditions)
		{
			return GetDetectionStrength(sensor, target, aspect, conditions);
		}

		/// <summary>IsPassiveType: unguided, command, TV and anti-radiation, the ground-attack types.</summary>
		public static bool r557r32x(MissileDefinition sensor)
		{
			return IsPassiveType(sensor);
		}

		/// <summary>IsNeitherType5Nor7: guidance that needs no target in the launcher's boresight.</summary>
		public static bool ss34r96w(MissileDefinition sensor)
		{
			return IsNeitherType5Nor7(sensor);
		}

		/// <summary>IsRadarType: the types 1 to 4 (infrared seekers, despite the name).</summary>
		public static bool w7ng110d(MissileDefinition sensor)
		{
			return IsRadarType(sensor);
		}

		/// <summary>IsType5Or6: semi-active and active radar seekers, which need the launcher's radar lock.</summary>
		public static bool s8z6ecur(MissileDefinition sensor)
		{
			return IsType5Or6(sensor);
		}

		/// <summary>IsType8: TV and imaging seekers (the HUD's electro-optical tag).</summary>
		public static bool o2fj0v68(MissileDefinition sensor)
		{
			return IsType8(sensor);
		}

		/// <summary>IsType9: anti-radiation seekers (they need a radar to home on).</summary>
		public static bool pj0gb242(MissileDefinition sensor)
		{
			return IsType9(sensor);
		}

		/// <summary>HasType: guided, so a station waits the lock time between launches.</summary>
		public static bool x0zp12p9(MissileDefinition sensor)
		{
			return HasType(sensor);
		}

		/// <summary>GetDetectionFactor.</summary>
		public static double b6cxg94d(MissileDefinition sensor, RigidBody observer, RigidBody target, double rangeScale)
		{
			return GetDetectionFactor(sensor, observer, target, rangeScale);
		}

		/// <summary>GetRangeFactor.</summary>
		public static double g2tk4068(MissileDefinition sensor, double range, double rangeScale)
		{
			return GetRangeFactor(sensor, range, rangeScale);
		}

		/// <summary>GetAspectFactor: the target's aspect.</summary>
		public static double q98494e8(MissileDefinition sensor, double aspect)
		{
			return GetAspectFactor(sensor, aspect);
		}

		/// <summary>GetConeFactor: the target's place in the seeker's cone.</summary>
		public static double h3d67552(MissileDefinition sensor, double cosine)
		{
			return GetConeFactor(sensor, cosine);
		}

		/// <summary>GetAngleFactor: the launcher's load factor.</summary>
		public static double z605cdz8(MissileDefinition sensor, double angle)
		{
			return GetAngleFactor(sensor, angle);
		}
	}
}
