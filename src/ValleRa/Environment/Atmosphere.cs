/*
 * Tabulates the 1976 standard atmosphere once and answers density, pressure, temperature,
 * speed-of-sound and related queries by table interpolation. The first query that needs the tables
 * calls Init, which samples atmo76 every 500 m from 0 to 63.5 km into six parallel Table1D
 * objects. Altitude-based getters interpolate on each call. SetCurrentAltitude caches one index
 * and fraction from the density table, and the GetCurrent getters reuse that pair for all six
 * tables. Earlier cached altitudes are kept on a stack, so paired Set and Clear calls nest.
 */
using System;
using System.Collections;
using ValleRa.Math;

namespace ValleRa.Environment
{
    public static class Atmosphere
    {
        private static Table1D DensityTable;
        private static Table1D PressureTable;
        private static Table1D TemperatureTable;

        private static Table1D SpeedOfSoundTable;
        private static Table1D InvSpeedOfSoundTable;
        private static Table1D SqrtDensityRatioTable;

        /// <summary>
        /// Reciprocals of the sea-level density, pressure and temperature, set in Init so the ratio
        /// getters multiply instead of divide.
        /// </summary>
        private static double invDensity0;
        private static double invPressure0;
        private static double invTemperature0;

        private static bool isInitalized = false;

        /// <summary>
        /// While altitudeSet is false the GetCurrent getters return 0; currentAltIndex and
        /// currentAltDelta mean something only when it is true.
        /// </summary>
        private static bool altitudeSet = false;
        private static int currentAltIndex;
        private static double currentAltDelta;

        /// <summary>
        /// Holds earlier cached altitudes pushed by SetCurrentAltitude. RestoreAlt values are boxed
        /// on push and unboxed by the cast in ClearCurrentAltitude.
        /// </summary>
        private static Stack restoreStack;

        private struct RestoreAlt
        {
            public int Index;
            public double Delta;
        }

        /// <summary>
        /// Altitude is in kilometres. Returns ratios to sea level, computed from the layer that
        /// contains the geopotential altitude: theta for temperature, delta for pressure and sigma
        /// for density.
        /// </summary>
        private static void atmo76(double alt, out double theta, out double delta, out double sigma)
        {
            double[] gMap = new double[]{
                0.0,                // 0 - Sea Level
                11.0,               // 1
                20.0,               // 2
                32.0,               // 3
                47.0,               // 4
                51.0,               // 5
                71.0,               // 6
                84.852              // 7 - Max
            };

            double[] T = new double[]{
                288.15,             // 0 - Sea Level
                216.65,             // 1
                216.65,             // 2
                228.65,             // 3
                270.65,             // 4
                270.65,             // 5
                214.65,             // 6
                186.946            // 7 - Max
            };

            double[] del = new double[]{
                1.0,                // 0 - Sea Level
                2.2336110E-01,      // 1
                5.4032950E-02,      // 2
                8.5666784E-03,      // 3
                1.0945601E-03,      // 4
                6.6063531E-04,      // 5
                3.9046834E-05,      // 6
                3.6850100E-06       // 7 - Max
            };

            double[] Lr = new double[]{
                -6.5,               // 0 - Sea Level
                0.0,                // 1
                1.0,                // 2
                2.8,                // 3
                0.0,                // 4
                -2.8,               // 5
                -2.0,               // 6
                0.0                 // 7 - Max
            };

            // Converts geometric altitude to geopotential altitude using a radius of 6369 km; at 5
            // km this gives about 4.996.
            double glevel = alt * 6369 / (alt + 6369);

            int i = 0;
            // Stops at the first layer whose upper bound exceeds glevel. If none does, i ends at 7
            // and the top layer is extrapolated; negative altitudes stay in layer 0.
            for (i = 0; i < 7; i++)
                if (glevel < gMap[i + 1])
                    break;

            double L = Lr[i];
            double t = T[i];
            double dgTt = glevel - gMap[i];
            // Temperature at glevel follows the layer's lapse rate: at 5 km, 288.15 - 6.5 * 4.996
            // gives about 255.68 K, so theta is about 0.887.
            double ttt = t + L * dgTt;

            theta = ttt / T[0];

            delta = 1;
            // A zero lapse rate would divide by zero in the power form, so isothermal layers use
            // the exponential form instead. At 5 km the power form gives (288.15 / 255.68) ^
            // (-5.256), about 0.533, and sigma is then about 0.601.
            if (L == 0)
                delta = del[i] * System.Math.Exp(-34.163195 * dgTt / t);
            else
                delta = del[i] * System.Math.Pow(t / ttt, 34.163195 / L);

            sigma = delta / theta;
        }

        private static void Init()
        {
            double theta;
            double delta;
            double sigma;
            int i;

            double[] d76 = new double[128];
            double[] p76 = new double[128];
            double[] t76 = new double[128];
            double[] a76 = new double[128];
            double[] i76 = new double[128];
            double[] sr76 = new double[128];

            for (i = 0; i < 128; i++) {
                // Index i maps to i * 0.5 km, so the 128 samples cover 0 to 63.5 km; atmo76
                // expects kilometres.
                double d = Convert.ToDouble(i) * 500 / 1000;
                theta = 1;
                delta = 1;
                sigma = 1;
                atmo76(d, out theta, out delta, out sigma);
                d76[i] = sigma * 1.225;
                p76[i] = delta * 101325;
                t76[i] = theta * 288.16;
                // Speed of sound scales with the square root of temperature; at sea level, 20.061
                // * sqrt(288.16) is about 340.5 m/s.
                a76[i] = 20.061 * System.Math.Sqrt(t76[i]);
                // The reciprocal is sampled here rather than computed later, so GetInvSpeedOfSound
                // interpolates 1/a directly.
                i76[i] = 1/a76[i];
                sr76[i] = System.Math.Sqrt(sigma);
            }

            // All six tables are built with identical arguments over the same 128 samples.
            // SetCurrentAltitude relies on this to apply one index and delta from DensityTable to
            // every table.
            DensityTable = new Table1D(500, 0, d76);
            PressureTable = new Table1D(500, 0, p76);
            TemperatureTable = new Table1D(500, 0, t76);
            SpeedOfSoundTable = new Table1D(500, 0, a76);
            InvSpeedOfSoundTable = new Table1D(500, 0, i76);
            SqrtDensityRatioTable = new Table1D(500, 0, sr76);

            invTemperature0 = 1/288.16;
            invPressure0 = 1.0/101325;
            invDensity0 = 1/1.225;

            altitudeSet = false;
            restoreStack = new Stack();
            // isInitalized is set last, after every table and reciprocal exists.
            isInitalized = true;
        }

        public static double GetDensity(double Altitude)
        {
            // Lazy initialization: whichever of these getters runs first builds all the tables.
            if (!isInitalized) Init();
            return DensityTable.Interpolate(Altitude);
        }

        public static double GetPressure(double Altitude)
        {
            if (!isInitalized) Init();
            return PressureTable.Interpolate(Altitude);
        }

        public static double GetTemperature(double Altitude)
        {
            if (!isInitalized) Init();
            return TemperatureTable.Interpolate(Altitude);
        }

        public static double GetSpeedOfSound(double Altitude)
        {
            if (!isInitalized) Init();
            return SpeedOfSoundTable.Interpolate(Altitude);
        }

        public static double GetInvSpeedOfSound(double Altitude)
        {
            if (!isInitalized) Init();
            return InvSpeedOfSoundTable.Interpolate(Altitude);
        }

        public static double GetSqrtDensityRatio(double Altitude)
        {
            if (!isInitalized) Init();
            return SqrtDensityRatioTable.Interpolate(Altitude);
        }

        public static double GetDensityRatio(double Altitude)
        {
            // GetDensity is evaluated first in the product, so Init has set invDensity0 before it
            // is read.
            return GetDensity(Altitude) * invDensity0;
        }

        public static double GetPressureRatio(double Altitude)
        {
            return GetPressure(Altitude) * invPressure0;
        }

        public static double GetTemperatureRatio(double Altitude)
        {
            return GetTemperature(Altitude) * invTemperature0;
        }

        /// <summary>
        /// Pushes the previous cached altitude, if any, before replacing it. Example: Set(1000),
        /// Set(5000), then Clear restores 1000, and a second Clear unsets the cache.
        /// </summary>
        public static void SetCurrentAltitude(double Altitude)
        {
            if (!isInitalized) Init();

            if (altitudeSet)
            {
                RestoreAlt data = new RestoreAlt();
                data.Index = currentAltIndex;
                data.Delta = currentAltDelta;
                restoreStack.Push(data);

            }
            // The index and delta come from DensityTable but are reused for every table, which
            // works only while all tables share one layout.
            DensityTable.GetIndexDelta(Altitude, out currentAltIndex, out currentAltDelta);
            altitudeSet = true;
        }

        /// <summary>
        /// Does nothing when no altitude is cached. With an empty stack it marks the cache unset
        /// instead of popping.
        /// </summary>
        public static void ClearCurrentAltitude()
        {
            if (altitudeSet)
            {
                if (restoreStack.Count > 0)
                {
                    RestoreAlt data = (RestoreAlt)restoreStack.Pop();
                    currentAltIndex = data.Index;
                    currentAltDelta = data.Delta;
                }
                else
                {
                    altitudeSet = false;
                }
            }
        }

        public static double GetCurrentDensity()
        {
            // No Init check is needed here, because altitudeSet becomes true only through
            // SetCurrentAltitude, which initializes first.
            if (altitudeSet)
                return DensityTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            return 0;
        }

        public static double GetCurrentPressure()
        {
            if (altitudeSet)
                return PressureTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            return 0;
        }

        public static double GetCurrentTemperature()
        {
            if (altitudeSet)
                return TemperatureTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            return 0;
        }

        public static double GetCurrentSpeedOfSound()
        {
            if (altitudeSet)
                return SpeedOfSoundTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            return 0;
        }

        public static double GetCurrentInvSpeedOfSound()
        {
            if (altitudeSet)
                return InvSpeedOfSoundTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            return 0;
        }

        public static double GetCurrentSqrtDensityRatio()
        {
            if (altitudeSet)
                return SqrtDensityRatioTable.InterpolateIndex(currentAltIndex, currentAltDelta);
            return 0;
        }

        public static double GetCurrentDensityRatio()
        {
            // Returns 0 when no altitude is cached, since GetCurrentDensity then returns 0.
            return GetCurrentDensity() * invDensity0;
        }

        public static double GetCurrentPressureRatio()
        {
            return GetCurrentPressure() * invPressure0;
        }

        public static double GetCurrentTemperatureRatio()
        {
            return GetCurrentTemperature() * invTemperature0;
        }
    }
}
