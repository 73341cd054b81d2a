/*
 * Static radar and warning rules for aircraft types, plus two query classes that carry per-check
 * geometry. Air radar detection scales range by the target's signature, then by ground clutter
 * when looking down. Ground radar detection scales by signature and by a close-range factor. The
 * cone, range and warning helpers read the same AircraftType fields that AircraftInfoText
 * describes.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class SensorUtils
    {
        /// <summary>
        /// 0.5 is the cosine of 60°, and 0.996 is the cosine of about 5°.
        /// </summary>
        public const double RadarConeCosine = 0.5;
        public const double GunRadarConeCosine = 0.996;
        public const double GunRadarRange = 2000.0;
        public const double LookDownAltitude = 2000.0;
        public const double LimitedLookDownAltitude = 250.0;
        private const double EarthRadius = 6371000.0;
        private const double EffectiveEarthRadius = 8494454.3;

        public SensorUtils()
        {
        }

        public static bool HasRadarWarning(AircraftType aircraft, double direction)
        {
            // Level 2 or above warns from any direction, level 1 only for a negative direction,
            // and level 0 never.
            if (aircraft.yu79l45l < 2)
            {
                return aircraft.yu79l45l == 1 && direction < 0.0;
            }
            return true;
        }

        public static bool IsStealth(AircraftType aircraft)
        {
            return aircraft.mbzkzt8b <= 0.01;
        }

        /// <summary>
        /// Level 3 is needed here, while GetClutterFactor already drops clutter at level 2.
        /// </summary>
        public static bool HasFullLookDown(AircraftType aircraft)
        {
            return aircraft.qn916v55 >= 3;
        }

        public static bool IsInRadarCone(AircraftType aircraft, double angleCosine)
        {
            if (aircraft.oub5v74f > 0.0)
            {
                return angleCosine >= 0.5;
            }
            if (aircraft.tgw8k0vg)
            {
                return angleCosine >= 0.996;
            }
            return false;
        }

        /// <summary>
        /// Mirrors IsInRadarCone: a positive oub5v74f is the range itself, tgw8k0vg alone gives
        /// 2000, and otherwise the range is 0.
        /// </summary>
        public static double GetRadarRange(AircraftType aircraft)
        {
            if (aircraft.oub5v74f > 0.0)
            {
                return aircraft.oub5v74f;
            }
            if (aircraft.tgw8k0vg)
            {
                return 2000.0;
            }
            return 0.0;
        }

        public static double GetRadarSignature(AircraftType aircraft)
        {
            double result = aircraft.glvdx4pz;
            if (aircraft.q02p6x0n > 0.0)
            {
                // q02p6x0n works as a percentage. A value of 40 cuts the signature by 0.75 × 0.4 =
                // 30%, and 100 cuts it by 75%.
                result *= 1.0 - 0.75 * (aircraft.q02p6x0n * 0.01);
            }
            return result;
        }

        public static double GetRadarHorizon(double altitude)
        {
            // Horizon distance is sqrt(2 × altitude × effective radius), so an altitude of 1000
            // gives about 130,000.
            return System.Math.Sqrt(2.0 * altitude * 8494454.3);
        }

        public static bool CanRadarDetect(RadarQuery query)
        {
            // The unscaled range is tested first, so clutter is computed only for targets that
            // could be seen at all.
            var range = query.radarRange * GetRadarSignature(query.target);
            if (query.distance < range)
            {
                range *= GetClutterFactor(query);
                if (query.distance < range)
                {
                    return true;
                }
            }
            return false;
        }

        private static double GetClutterFactor(RadarQuery query)
        {
            // There is no clutter when looking level or up, or at level 2 or above. Level 1
            // applies clutter to targets below 250, and lower levels to targets below 2000.
            if (query.direction.z >= 0.0 || query.observer.qn916v55 >= 2)
            {
                return 1.0;
            }
            double clutterAltitude = 2000.0;
            if (query.observer.qn916v55 == 1)
            {
                clutterAltitude = 250.0;
            }
            if (query.targetHeight > clutterAltitude)
            {
                return 1.0;
            }
            // This is the z value of the direction to the horizon; directions at or above it look
            // past the ground.
            double horizonZ = -query.observerHeight / query.horizonDistance;
            if (query.direction.z >= horizonZ)
            {
                return 1.0;
            }
            // The factor is the target's height fraction times an angle term, which is 1 at the
            // horizon and 0 straight down. Take observer height 1000, horizon distance 130,000,
            // target height 500 and direction.z −0.5: horizonZ ≈ −0.0077, heights give 0.25, angle
            // gives ≈ 0.504, so range shrinks to about 0.126.
            var heightFactor = query.targetHeight / clutterAltitude;
            var angleFactor = 1.0 - (query.direction.z - horizonZ) / (-1.0 - horizonZ);
            return heightFactor * angleFactor;
        }

        public static bool CanGroundRadarDetect(GroundRadarQuery query)
        {
            double range = query.groundObject.radarRange * GetRadarSignature(query.target);
            // The primary distance drives both the first check and the factor, while the scaled
            // range is compared with secondaryDistance.
            if (query.primaryDistance < range)
            {
                range *= GetGroundRadarFactor(query);
                if (query.secondaryDistance < range)
                {
                    return true;
                }
            }
            return false;
        }

        private static double GetGroundRadarFactor(GroundRadarQuery query)
        {
            if (query.primaryDistance >= query.groundObject.radarMinDistance)
            {
                return 1.0;
            }
            // The factor is linear below the minimum, so a primary distance of 50 against a
            // minimum of 100 halves the range.
            return query.primaryDistance / query.groundObject.radarMinDistance;
        }

        public class RadarQuery
        {
            public AircraftType observer;
            public double radarRange;
            public double observerHeight;
            public double horizonDistance;
            public AircraftType target;
            public double targetHeight;
            public double distance;
            public Vector3D direction;
        }

        public class GroundRadarQuery
        {
            public GroundObjectData groundObject;
            public AircraftType target;
            public double primaryDistance;
            public double secondaryDistance;
        }
    }
}
