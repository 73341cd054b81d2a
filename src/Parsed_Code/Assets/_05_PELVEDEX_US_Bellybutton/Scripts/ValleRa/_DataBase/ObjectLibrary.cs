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
            ObjectLibrary.objectList = new System.Collections.Generic.List<GroundGunData>();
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
            ObjectLibrary.objectList.Add(new ZSU23GroundGun());
            ObjectLibrary.objectList.Add(new ZSU57GroundGun());
            ObjectLibrary.objectList.Add(new ZU23GroundGun());
            ObjectLibrary.isInitialized = true;
        }
    }
}
