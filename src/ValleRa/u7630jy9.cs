/*
 * Exposes SensorUtils' static sensor checks and its two query types under other names, with no
 * state of its own. Each static method passes its arguments unchanged to the inherited SensorUtils
 * method of the same role and returns that result. The nested q6on171m and rrrkgmx1 derive from
 * RadarQuery and GroundRadarQuery, and their properties read and write the base query fields. A
 * caller fills a query through these properties, then passes it to nzzstu92 or sf2b257p.
 */
namespace ValleRa
{
    /// <summary>
    /// SensorUtils under the names its callers use.
    /// </summary>
    public class u7630jy9 : SensorUtils
    {
        /// <summary>
        /// RadarQuery under the names its callers use.
        /// </summary>
        public class q6on171m : SensorUtils.RadarQuery
        {
            /// <summary>observer.</summary>
            public AircraftType y1611b0j { get { return observer; } set { observer = value; } }

            /// <summary>radarRange.</summary>
            public double z9n5tq52 { get { return radarRange; } set { radarRange = value; } }

            /// <summary>observerHeight.</summary>
            public double s707t25x { get { return observerHeight; } set { observerHeight = value; } }

            /// <summary>horizonDistance.</summary>
            public double s9aeqb04 { get { return horizonDistance; } set { horizonDistance = value; } }

            /// <summary>target.</summary>
            public AircraftType ta87rq0v { get { return target; } set { target = value; } }

            /// <summary>targetHeight.</summary>
            public double c0t5555w { get { return targetHeight; } set { targetHeight = value; } }

            /// <summary>distance.</summary>
            public double c86k988i { get { return distance; } set { distance = value; } }

            /// <summary>direction.</summary>
            public ValleRa.Math.Vector3D b2798p7b { get { return direction; } set { direction = value; } }
        }

        /// <summary>
        /// GroundRadarQuery under the names its callers use.
        /// </summary>
        public class rrrkgmx1 : SensorUtils.GroundRadarQuery
        {
            /// <summary>groundObject.</summary>
            public GroundObjectData o3k0c61s { get { return groundObject; } set { groundObject = value; } }

            /// <summary>target.</summary>
            public AircraftType llugelb8 { get { return target; } set { target = value; } }

            /// <summary>primaryDistance.</summary>
            public double fk1n88le { get { return primaryDistance; } set { primaryDistance = value; } }

            /// <summary>secondaryDistance.</summary>
            public double zasf15ac { get { return secondaryDistance; } set { secondaryDistance = value; } }
        }

        /// <summary>IsStealth.</summary>
        public static bool k5978j9m(AircraftType aircraft)
        {
            // No null check is made here; a null aircraft reaches IsStealth as given.
            return IsStealth(aircraft);
        }

        /// <summary>GetRadarRange.</summary>
        public static double r6z2630q(AircraftType aircraft)
        {
            return GetRadarRange(aircraft);
        }

        /// <summary>GetRadarHorizon.</summary>
        public static double vg474c7r(double altitude)
        {
            // Unlike its neighbours, this takes a bare altitude rather than an aircraft, so it
            // needs no aircraft at all.
            return GetRadarHorizon(altitude);
        }

        /// <summary>IsInRadarCone.</summary>
        public static bool jzl07y75(AircraftType aircraft, double angleCosine)
        {
            return IsInRadarCone(aircraft, angleCosine);
        }

        /// <summary>HasRadarWarning.</summary>
        public static bool wtc64gqs(AircraftType aircraft, double direction)
        {
            return HasRadarWarning(aircraft, direction);
        }

        /// <summary>CanRadarDetect.</summary>
        public static bool nzzstu92(q6on171m query)
        {
            // A q6on171m is a RadarQuery, so it goes to CanRadarDetect as it is; the values set
            // through its renamed properties are the base fields that method receives.
            return CanRadarDetect(query);
        }

        /// <summary>CanGroundRadarDetect.</summary>
        public static bool sf2b257p(rrrkgmx1 query)
        {
            // Likewise, an rrrkgmx1 is a GroundRadarQuery, so the ground object, target and the
            // two distances set through its properties reach CanGroundRadarDetect unchanged.
            return CanGroundRadarDetect(query);
        }
    }
}
