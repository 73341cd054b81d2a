/*
 * Picks the list of opposing k3xs0is5.vw7djewh values for an AircraftType and a year.
 * IsWesternNation classifies the aircraft by scanning a fixed array for its t88om52o value.
 * GetEnemyNations then returns the Eastern list for a match, and for any other value one of two
 * Western lists chosen by year. Each list getter builds a new List on every call, so a caller can
 * change what it gets without affecting later calls, and no state is kept between calls.
 */
using System.Collections.Generic;

namespace ValleRa
{
    public class EnemyNations
    {
        /// <summary>
        /// Linear search over a fixed array. Any value missing from the array counts as not Western
        /// and returns false; this includes every member of the Eastern list.
        /// </summary>
        public static bool IsWesternNation(AircraftType nation)
        {
            k3xs0is5.vw7djewh[] array = new k3xs0is5.vw7djewh[] {
                k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF_OLD,
                k3xs0is5.vw7djewh.USN, k3xs0is5.vw7djewh.USMC, k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.ROYALNAVY, k3xs0is5.vw7djewh.WGERMANY, k3xs0is5.vw7djewh.FRANCE, k3xs0is5.vw7djewh.FRENCHNAVY, k3xs0is5.vw7djewh.ITALY, k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD,
                k3xs0is5.vw7djewh.GREECE, k3xs0is5.vw7djewh.TURKEY, k3xs0is5.vw7djewh.BELGIUM, k3xs0is5.vw7djewh.SWEDEN, k3xs0is5.vw7djewh.FINLAND, k3xs0is5.vw7djewh.TAIWAN, k3xs0is5.vw7djewh.JAPAN, k3xs0is5.vw7djewh.SVIETNAM, k3xs0is5.vw7djewh.SKOREA, k3xs0is5.vw7djewh.ISRAEL, k3xs0is5.vw7djewh.IRAN_OLD, k3xs0is5.vw7djewh.PAKISTAN, k3xs0is5.vw7djewh.AUSTRALIA, k3xs0is5.vw7djewh.NEWZEALAND, k3xs0is5.vw7djewh.SPAIN, k3xs0is5.vw7djewh.NETHERLANDS, k3xs0is5.vw7djewh.NORWAY, k3xs0is5.vw7djewh.DENMARK, k3xs0is5.vw7djewh.BRAZIL, k3xs0is5.vw7djewh.THAILAND, k3xs0is5.vw7djewh.SAUDIARABIA, k3xs0is5.vw7djewh.KUWAIT, k3xs0is5.vw7djewh.WGERMANNAVY, k3xs0is5.vw7djewh.AUSTRALIANNAVY, k3xs0is5.vw7djewh.AUSTRIA, k3xs0is5.vw7djewh.SWISS, k3xs0is5.vw7djewh.SINGAPORE, k3xs0is5.vw7djewh.SOUTHAFRICA, k3xs0is5.vw7djewh.RHODESIA, k3xs0is5.vw7djewh.ETHIOPIA, k3xs0is5.vw7djewh.CHAD, k3xs0is5.vw7djewh.SYEMEN, k3xs0is5.vw7djewh.OMAN, k3xs0is5.vw7djewh.OMAN_OLD, k3xs0is5.vw7djewh.PHILIPPINES, k3xs0is5.vw7djewh.PORTUGAL, k3xs0is5.vw7djewh.UKRAINE,
                k3xs0is5.vw7djewh.GEORGIA, k3xs0is5.vw7djewh.AZERBAIJAN, k3xs0is5.vw7djewh.MOLDOVA, k3xs0is5.vw7djewh.COLOMBIA, k3xs0is5.vw7djewh.PERU,
                k3xs0is5.vw7djewh.BOLIVIA, k3xs0is5.vw7djewh.CHILE, k3xs0is5.vw7djewh.PARAGUAY, k3xs0is5.vw7djewh.URUGUAY, k3xs0is5.vw7djewh.HONDURAS,
                k3xs0is5.vw7djewh.MEXICO, k3xs0is5.vw7djewh.BRAZILIANNAVY, k3xs0is5.vw7djewh.MOROCCO,
                k3xs0is5.vw7djewh.BOTSWANA, k3xs0is5.vw7djewh.TUNISIA, k3xs0is5.vw7djewh.BAHRAIN, k3xs0is5.vw7djewh.QATAR, k3xs0is5.vw7djewh.UAE,
                k3xs0is5.vw7djewh.CROATIA, k3xs0is5.vw7djewh.MACEDONIA, k3xs0is5.vw7djewh.SLOVENIA, k3xs0is5.vw7djewh.ESTONIA, k3xs0is5.vw7djewh.LATVIA, k3xs0is5.vw7djewh.LITHUANIA,
                k3xs0is5.vw7djewh.SPAINISHNAVY, k3xs0is5.vw7djewh.ITALIANNAVY, k3xs0is5.vw7djewh.THAINAVY, k3xs0is5.vw7djewh.NETHERLANDSNAVY,
                k3xs0is5.vw7djewh.LAOS, k3xs0is5.vw7djewh.LAOS_OLD,
                k3xs0is5.vw7djewh.CAMEROON, k3xs0is5.vw7djewh.GABON, k3xs0is5.vw7djewh.GHANA, k3xs0is5.vw7djewh.IVORYCOAST, k3xs0is5.vw7djewh.KENYA, k3xs0is5.vw7djewh.TOGO, k3xs0is5.vw7djewh.ZAIRE, k3xs0is5.vw7djewh.ZAIRE_OLD71, k3xs0is5.vw7djewh.ZAIRE_OLD, k3xs0is5.vw7djewh.ZIMBABWE,
                k3xs0is5.vw7djewh.DOMINICANREPUBLIC, k3xs0is5.vw7djewh.GERMANY_NEW };
            k3xs0is5.vw7djewh[] array2 = array;
            for (int i = 0; i < array2.Length; i++) {
                k3xs0is5.vw7djewh nationType = array2[i];
                // Only the t88om52o member of the aircraft is compared. The first match ends the
                // loop, so the order of the array has no effect on the result.
                if (nationType == nation.t88om52o) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Branch order matters: the Western test runs first, so year is looked at only for
        /// aircraft whose value is not in the Western array. Example: a Western aircraft in 1950
        /// gets the Eastern list; any other aircraft gets the early Western list for 1966 and the
        /// late one for 1967.
        /// </summary>
        public static List<k3xs0is5.vw7djewh> GetEnemyNations(AircraftType nation, int year)
        {
            if (EnemyNations.IsWesternNation(nation))
            {
                return EnemyNations.GetEasternBlocNations();
            }
            // The cutoff is inclusive: 1966 and every earlier year, including zero or negative
            // values, take the early list.
            if (year <= 1966)
            {
                return EnemyNations.GetEarlyWesternNations();
            }
            return EnemyNations.GetLateWesternNations();
        }

        /// <summary>
        /// Eleven values, a superset of the late list: it adds USAF_OLD and FRANCE, which
        /// GetLateWesternNations leaves out.
        /// </summary>
        private static List<k3xs0is5.vw7djewh> GetEarlyWesternNations()
        {
            return new List<k3xs0is5.vw7djewh> {
                k3xs0is5.vw7djewh.USAF, k3xs0is5.vw7djewh.USAF_OLD,
                k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.WGERMANY, k3xs0is5.vw7djewh.FRANCE, k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD, k3xs0is5.vw7djewh.BELGIUM, k3xs0is5.vw7djewh.NETHERLANDS, k3xs0is5.vw7djewh.DENMARK,
                k3xs0is5.vw7djewh.GERMANY_NEW
            };
        }

        /// <summary>
        /// Nine values. Editing this list changes the result only for years after 1966 and only for
        /// non-Western aircraft.
        /// </summary>
        private static List<k3xs0is5.vw7djewh> GetLateWesternNations()
        {
            return new List<k3xs0is5.vw7djewh> {
                k3xs0is5.vw7djewh.USAF,
                k3xs0is5.vw7djewh.RAF, k3xs0is5.vw7djewh.WGERMANY, k3xs0is5.vw7djewh.CANADA, k3xs0is5.vw7djewh.CANADA_OLD, k3xs0is5.vw7djewh.BELGIUM, k3xs0is5.vw7djewh.NETHERLANDS, k3xs0is5.vw7djewh.DENMARK,
                k3xs0is5.vw7djewh.GERMANY_NEW
            };
        }

        /// <summary>
        /// Returned for every aircraft that IsWesternNation accepts, whatever the year. None of
        /// these twelve values is in the Western array, so an aircraft with one of them is itself
        /// treated as non-Western.
        /// </summary>
        private static List<k3xs0is5.vw7djewh> GetEasternBlocNations()
        {
            return new List<k3xs0is5.vw7djewh> {
                k3xs0is5.vw7djewh.SOVIET, k3xs0is5.vw7djewh.POLAND, k3xs0is5.vw7djewh.EGERMANY,
                k3xs0is5.vw7djewh.CZECHOSLOVAKIA, k3xs0is5.vw7djewh.CZECH_OLD, k3xs0is5.vw7djewh.ROMANIA, k3xs0is5.vw7djewh.BULGARIA, k3xs0is5.vw7djewh.HUNGARY, k3xs0is5.vw7djewh.RUSSIA_NEW, k3xs0is5.vw7djewh.SOVIET_PVO, k3xs0is5.vw7djewh.SOVIET_NAVY, k3xs0is5.vw7djewh.RUSSIAN_NAVY
            };
        }
    }
}
