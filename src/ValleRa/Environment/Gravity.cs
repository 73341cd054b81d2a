using System;
using ValleRa.Math;

namespace ValleRa.Environment
{
    public static class Gravity
    {
        /// <summary>
        /// Standard gravity, m/s^2.
        /// </summary>
        public const double g = 9.80665;													// Gravity acceleration, m/s^2
        /// <summary>
        /// Points along negative z, so z is up.
        /// </summary>
        public static Vector3D vector = new Vector3D(0.0, 0.0, -1*g);						// Gravity acceleration vector
    }
}
