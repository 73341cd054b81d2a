/*
 * Builds the display strings and ratios shown for an aircraft type: thrust and power figures, gun
 * and station loadouts, a radar description, and comma-separated defence lists. An empty gun or
 * station falls back to NoneText only for gun slot 0 and stations up to 1; other slots give an
 * empty string. The two list builders share the static isFirstItem flag with AppendItem, and each
 * resets it first so commas fall only between items.
 */
namespace ValleRa
{
    public class AircraftInfoText
    {
        /// <summary>
        /// AppendItem clears this after the first item. A list builder that skipped resetting it
        /// would start its text with ", ".
        /// </summary>
        private static bool isFirstItem;

        public AircraftInfoText()
        {
        }

        public static string NoneText = "None";

        /// <summary>
        /// j9164xrl picks which of ca0k58i7 and q47x15ar is divided by izs6k2yl times standard
        /// gravity, 9.80665.
        /// </summary>
        public static float GetThrustToWeight(AircraftType aircraft)
        {
            float ratio = 0f;
            if (aircraft.j9164xrl)
            {
                ratio = (float) (aircraft.ca0k58i7 / (aircraft.izs6k2yl * 9.80665));
            }
            else
            {
                ratio = (float) (aircraft.q47x15ar / (aircraft.izs6k2yl * 9.80665));
            }
            return ratio;
        }

        /// <summary>
        /// Returns 0 when vf9htr79 is null. Otherwise it scales o7029511 by one constant and
        /// divides by izs6k2yl scaled by another.
        /// </summary>
        public static float GetPowerToWeight(AircraftType aircraft)
        {
            float ratio = 0f;
            if (aircraft.vf9htr79 != null)
            {
                ratio = (float) (aircraft.vf9htr79.o7029511 * 0.001341022 / (aircraft.izs6k2yl * 2.204623));
            }
            return ratio;
        }

        public static float GetPerformanceRating(AircraftType aircraft)
        {
            return (float) aircraft.d2up8vw0();
        }

        public static string GetGunText(AircraftType aircraft, int index)
        {
            // The count comes from nouh0rv0 at the same index. A count of 2 with gun name "G"
            // gives "2x Gs", and a count of 1 gives "1x G".
            GunData gun = aircraft.j0q9724d(index);
            if (gun != null)
            {
                int count = aircraft.nouh0rv0[index];
                string name = count.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + "x " + gun.x6z07926;
                if (count > 1)
                {
                    name += "s";
                }
                return name;
            }
            // Only slot 0 reports NoneText; later empty slots give an empty string.
            if (index == 0)
            {
                return NoneText;
            }
            return string.Empty;
        }

        public static byte GetStationWeaponType(AircraftType aircraft, int station)
        {
            MissileDefinition weapon = aircraft.j08bi981(station);
            if (weapon != null)
            {
                return weapon.btvtqyzp;
            }
            return 0;
        }

        public static string GetStationWeaponText(AircraftType aircraft, int station)
        {
            MissileDefinition weapon = aircraft.j08bi981(station);
            if (weapon != null)
            {
                return aircraft.o420678x[station].ToString("0", System.Globalization.CultureInfo.InvariantCulture) + "x " + weapon.x6z07926;
            }
            return string.Empty;
        }

        public static string GetStationWeaponTextOrNone(AircraftType aircraft, int station)
        {
            if (aircraft != null)
            {
                string text = GetStationWeaponText(aircraft, station);
                if (!string.IsNullOrEmpty(text))
                {
                    return text;
                }
            }
            // Covers both an empty station and a null aircraft. Stations 1 and below, including
            // negative indexes, get NoneText, and higher stations get an empty string.
            if (station <= 1)
            {
                return NoneText;
            }
            return string.Empty;
        }

        public static string GetInternalWeaponText(AircraftType aircraft)
        {
            if (aircraft != null)
            {
                // The weapon is looked up by the name in uct3z70m. The count is vm1vu162 times the
                // length of d341mh1m, so 2 across 4 entries shows "8x".
                MissileDefinition weapon = pca4l7h5.bd558g13(aircraft.uct3z70m);
                if (weapon != null)
                {
                    return (aircraft.vm1vu162 * aircraft.d341mh1m.Length).ToString("0", System.Globalization.CultureInfo.InvariantCulture) + "x " + weapon.x6z07926;
                }
            }
            return string.Empty;
        }

        public static string GetRadarText(AircraftType aircraft)
        {
            string text = string.Empty;
            // Gives no text unless oub5v74f is positive or tgw8k0vg is set. A set j852qetk names
            // the radar and adds " ranging" when only tgw8k0vg applies. Otherwise the result is
            // "Air-intercept radar" or "Gun-ranging radar".
            if (aircraft.oub5v74f > 0.0 || aircraft.tgw8k0vg)
            {
                if (!string.IsNullOrEmpty(aircraft.j852qetk))
                {
                    text = aircraft.j852qetk;
                    if (aircraft.oub5v74f <= 0.0)
                    {
                        text += " ranging";
                    }
                }
                else if (aircraft.oub5v74f > 0.0)
                {
                    text = "Air-intercept";
                }
                else
                {
                    text = "Gun-ranging";
                }
                text += " radar";
            }
            return text;
        }

        public static string GetCountermeasuresText(AircraftType aircraft)
        {
            isFirstItem = true;
            string text = string.Empty;
            if (aircraft.q02p6x0n > 0.0)
            {
                text = AppendItem(text, "ECM");
                if (aircraft.l27mlo9y)
                {
                    // Appended directly rather than through AppendItem, so it reads "ECM pod" with
                    // no comma.
                    text += " pod";
                }
            }
            if (aircraft.yu79l45l > 0)
            {
                string warning = "RWR";
                // Level 1 is the level SensorUtils.HasRadarWarning honours only for negative
                // directions.
                if (aircraft.yu79l45l == 1)
                {
                    warning += " (tail-only)";
                }
                text = AppendItem(text, warning);
            }
            if (aircraft.qc22upk8 > 0)
            {
                text = AppendItem(text, aircraft.qc22upk8.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " decoys");
            }
            return text;
        }

        public static string GetDefensesTextOrNone(AircraftType aircraft)
        {
            string text = GetDefensesText(aircraft);
            if (string.IsNullOrEmpty(text))
            {
                return NoneText;
            }
            return text;
        }

        /// <summary>
        /// Differs from GetCountermeasuresText in two ways: stealth replaces the ECM entry, and RWR
        /// appears only at level 2 or above. A stealth type with yu79l45l of 2 and 30 decoys gives
        /// "Stealth, RWR, 30 decoys".
        /// </summary>
        public static string GetDefensesText(AircraftType aircraft)
        {
            isFirstItem = true;
            bool isStealth = false;
            string text = string.Empty;
            if (SensorUtils.IsStealth(aircraft))
            {
                text = AppendItem(text, "Stealth");
                isStealth = true;
            }
            if (!isStealth && aircraft.q02p6x0n > 0.0)
            {
                text = AppendItem(text, "ECM");
                if (aircraft.l27mlo9y)
                {
                    text += " pod";
                }
            }
            if (aircraft.yu79l45l > 1)
            {
                text = AppendItem(text, "RWR");
            }
            if (aircraft.qc22upk8 > 0)
            {
                text = AppendItem(text, aircraft.qc22upk8.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " decoys");
            }
            return text;
        }

        /// <summary>
        /// Puts ", " before every item after the first in the current list, then records that an
        /// item exists.
        /// </summary>
        private static string AppendItem(string text, string item)
        {
            if (!isFirstItem)
            {
                text += ", ";
            }
            text += item;
            isFirstItem = false;
            return text;
        }
    }
}
