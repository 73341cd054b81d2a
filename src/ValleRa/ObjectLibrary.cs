/*
 * Keeps a lazily built, fixed list of ground object data and answers lookups by name, by position
 * and by count. Every public getter builds the list first if the flag is unset, so callers never
 * call Initialize themselves. Names are matched case-insensitively with ordinal rules and the
 * first match wins. Indices are positions in the Add order, so they stay stable only while that
 * order is unchanged. Getters return the stored instances themselves, shared by every caller, so a
 * change made through one reference is seen by all.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
    public static class ObjectLibrary
    {
        //==============================
        // Initialization
        //==============================
        private static System.Collections.Generic.List<GroundGunData> objectList;
        
        /// <summary>
        /// Set only at the very end of Initialize, once the list is complete.
        /// </summary>
        private static bool isInitialized = false;

        //========================================
        // Static Getters
        //========================================
        public static GroundGunData GetByName(string name)
        {
            if (!ObjectLibrary.isInitialized)
            {
                ObjectLibrary.Initialize();
            }
            foreach (GroundGunData item in ObjectLibrary.objectList)
            {
                if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the zero-based position of the first entry whose name matches, or -1, which
        /// GetByIndex maps back to null; for example, "zsu-57" resolves to 51 unless an earlier
        /// entry has the same name.
        /// </summary>
        public static int GetIndexOf(string name)
        {
            if (!ObjectLibrary.isInitialized)
            {
                ObjectLibrary.Initialize();
            }
            foreach (GroundGunData item in ObjectLibrary.objectList)
            {
                if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return ObjectLibrary.objectList.IndexOf(item);
                }
            }
            return -1;
        }

        /// <summary>
        /// Accepts 0 through Count - 1; with the list as built, -1 or 112 returns null instead of
        /// throwing.
        /// </summary>
        public static GroundGunData GetByIndex(int index)
        {
            if (!ObjectLibrary.isInitialized)
            {
                ObjectLibrary.Initialize();
            }
            if (index >= 0 && index < ObjectLibrary.objectList.Count)
            {
                return ObjectLibrary.objectList[index];
            }
            return null;
        }

        /// <summary>
        /// Counts entries after ensuring the list is built, so with the list as built it returns
        /// 112.
        /// </summary>
        public static int GetCount()
        {
            if (!ObjectLibrary.isInitialized)
            {
                ObjectLibrary.Initialize();
            }
            return ObjectLibrary.objectList.Count;
        }

        //========================================
        // Initialization
        //========================================
        private static void Initialize()
        {
            // Starts a fresh list; every data constructor below runs its own setup here exactly
            // once, such as the FinishSetup call in ZSU23GroundGun.
            ObjectLibrary.objectList = new System.Collections.Generic.List<GroundGunData>();
            // GroundGun01 through GroundGun50 take indices 0 through 49.
            ObjectLibrary.objectList.Add(new GroundGun01());
            ObjectLibrary.objectList.Add(new GroundGun02());
            ObjectLibrary.objectList.Add(new GroundGun03());
            ObjectLibrary.objectList.Add(new GroundGun04());
            ObjectLibrary.objectList.Add(new GroundGun05());
            ObjectLibrary.objectList.Add(new GroundGun06());
            ObjectLibrary.objectList.Add(new GroundGun07());
            ObjectLibrary.objectList.Add(new GroundGun08());
            ObjectLibrary.objectList.Add(new GroundGun09());
            ObjectLibrary.objectList.Add(new GroundGun10());
            ObjectLibrary.objectList.Add(new GroundGun11());
            ObjectLibrary.objectList.Add(new GroundGun12());
            ObjectLibrary.objectList.Add(new GroundGun13());
            ObjectLibrary.objectList.Add(new GroundGun14());
            ObjectLibrary.objectList.Add(new GroundGun15());
            ObjectLibrary.objectList.Add(new GroundGun16());
            ObjectLibrary.objectList.Add(new GroundGun17());
            ObjectLibrary.objectList.Add(new GroundGun18());
            ObjectLibrary.objectList.Add(new GroundGun19());
            ObjectLibrary.objectList.Add(new GroundGun20());
            ObjectLibrary.objectList.Add(new GroundGun21());
            ObjectLibrary.objectList.Add(new GroundGun22());
            ObjectLibrary.objectList.Add(new GroundGun23());
            ObjectLibrary.objectList.Add(new GroundGun24());
            ObjectLibrary.objectList.Add(new GroundGun25());
            ObjectLibrary.objectList.Add(new GroundGun26());
            ObjectLibrary.objectList.Add(new GroundGun27());
            ObjectLibrary.objectList.Add(new GroundGun28());
            ObjectLibrary.objectList.Add(new GroundGun29());
            ObjectLibrary.objectList.Add(new GroundGun30());
            ObjectLibrary.objectList.Add(new GroundGun31());
            ObjectLibrary.objectList.Add(new GroundGun32());
            ObjectLibrary.objectList.Add(new GroundGun33());
            ObjectLibrary.objectList.Add(new GroundGun34());
            ObjectLibrary.objectList.Add(new GroundGun35());
            ObjectLibrary.objectList.Add(new GroundGun36());
            ObjectLibrary.objectList.Add(new GroundGun37());
            ObjectLibrary.objectList.Add(new GroundGun38());
            ObjectLibrary.objectList.Add(new GroundGun39());
            ObjectLibrary.objectList.Add(new GroundGun40());
            ObjectLibrary.objectList.Add(new GroundGun41());
            ObjectLibrary.objectList.Add(new GroundGun42());
            ObjectLibrary.objectList.Add(new GroundGun43());
            ObjectLibrary.objectList.Add(new GroundGun44());
            ObjectLibrary.objectList.Add(new GroundGun45());
            ObjectLibrary.objectList.Add(new GroundGun46());
            ObjectLibrary.objectList.Add(new GroundGun47());
            ObjectLibrary.objectList.Add(new GroundGun48());
            ObjectLibrary.objectList.Add(new GroundGun49());
            ObjectLibrary.objectList.Add(new GroundGun50());
            // ZSU23GroundGun, ZSU57GroundGun and ZU23GroundGun take indices 50, 51 and 52.
            ObjectLibrary.objectList.Add(new ZSU23GroundGun());
            ObjectLibrary.objectList.Add(new ZSU57GroundGun());
            ObjectLibrary.objectList.Add(new ZU23GroundGun());
            // The remaining 59 entries take indices 53 through 111; inserting, removing or
            // reordering any line shifts the index of every later entry.
            ObjectLibrary.objectList.Add(new GroundObjectData_BM_14_16());
            ObjectLibrary.objectList.Add(new GroundObjectData_BRDM());
            ObjectLibrary.objectList.Add(new GroundObjectData_BTR_152());
            ObjectLibrary.objectList.Add(new GroundObjectData_BTR_50PK());
            ObjectLibrary.objectList.Add(new GroundObjectData_BTR_ZPU());
            ObjectLibrary.objectList.Add(new GroundObjectData_M55_Quad());
            ObjectLibrary.objectList.Add(new GroundObjectData_M60());
            ObjectLibrary.objectList.Add(new GroundObjectData_MIM_23L());
            ObjectLibrary.objectList.Add(new GroundObjectData_MIM_23LB());
            ObjectLibrary.objectList.Add(new GroundObjectData_MIM_23LC());
            ObjectLibrary.objectList.Add(new GroundObjectData_PT_76());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_2L());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_2LC());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_2LE());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_2LF());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_6L());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_8L());
            ObjectLibrary.objectList.Add(new GroundObjectData_SA_8LB());
            ObjectLibrary.objectList.Add(new GroundObjectData_Scud_B());
            ObjectLibrary.objectList.Add(new GroundObjectData_StraightFlush());
            ObjectLibrary.objectList.Add(new GroundObjectData_T_34_85());
            ObjectLibrary.objectList.Add(new GroundObjectData_T_54());
            ObjectLibrary.objectList.Add(new GroundObjectData_T_55());
            ObjectLibrary.objectList.Add(new GroundObjectData_T_62());
            ObjectLibrary.objectList.Add(new GroundObjectData_T_72());
            ObjectLibrary.objectList.Add(new GroundObjectData_ZIL_157());
            ObjectLibrary.objectList.Add(new GroundObjectData_ZIL_157Fuel());
            ObjectLibrary.objectList.Add(new GroundObjectData_ZPU_2());
            ObjectLibrary.objectList.Add(new Centurion10Data());
            ObjectLibrary.objectList.Add(new Centurion13Data());
            ObjectLibrary.objectList.Add(new Centurion5Data());
            ObjectLibrary.objectList.Add(new Centurion6Data());
            ObjectLibrary.objectList.Add(new Centurion8Data());
            ObjectLibrary.objectList.Add(new FanSongData());
            ObjectLibrary.objectList.Add(new FanSongCData());
            ObjectLibrary.objectList.Add(new FanSongEData());
            ObjectLibrary.objectList.Add(new FanSongFData());
            ObjectLibrary.objectList.Add(new GroundObjectData_BTR_ZU_23());
            ObjectLibrary.objectList.Add(new GroundObjectData_BarLock());
            ObjectLibrary.objectList.Add(new GroundObjectData_HMMWV());
            ObjectLibrary.objectList.Add(new GroundObjectData_M38Jeep());
            ObjectLibrary.objectList.Add(new Hawk_RadarData());
            ObjectLibrary.objectList.Add(new Hawk_RadarBData());
            ObjectLibrary.objectList.Add(new Hawk_RadarCData());
            ObjectLibrary.objectList.Add(new Leopard1A1Data());
            ObjectLibrary.objectList.Add(new Leopard1A2Data());
            ObjectLibrary.objectList.Add(new Leopard1A3Data());
            ObjectLibrary.objectList.Add(new Leopard1A4Data());
            ObjectLibrary.objectList.Add(new Leopard1A5Data());
            ObjectLibrary.objectList.Add(new M1Data());
            ObjectLibrary.objectList.Add(new M113Data());
            ObjectLibrary.objectList.Add(new M163Data());
            ObjectLibrary.objectList.Add(new M1A1Data());
            ObjectLibrary.objectList.Add(new M2Data());
            ObjectLibrary.objectList.Add(new M35A2Data());
            ObjectLibrary.objectList.Add(new M35_QuadData());
            ObjectLibrary.objectList.Add(new M48A2Data());
            ObjectLibrary.objectList.Add(new M48A3Data());
            ObjectLibrary.objectList.Add(new M4A3E8Data());
            // Because the flag is set last, a constructor that throws leaves it false, and the
            // next getter call rebuilds the whole list from the start.
            ObjectLibrary.isInitialized = true;
        }
    }
}
