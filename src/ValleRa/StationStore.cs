/*
 * Tracks one loaded station: a remaining count, a timer, and either a WeaponData entry or the
 * special flag. The entry's w74169oe decides whether it is handled as a MissileDefinition or as
 * GunData, and the release and delay methods act only on the matching kind.
 */
using System;

namespace ValleRa
{
    public partial class StationStore
    {
        public const string SpecialStoreName = "OD5B1VHJ";
        public const double DelayFraction = 0.2;
        public const int MaxCount = 5;
        public const double SpecialInterval = 1.0;
        public double timer;
        public int count;
        public int station;
        public WeaponData store;
        public bool isSpecial;

        public StationStore(int storeCount, string storeName, int stationIndex)
        {
            count = storeCount;
            // The comparison ignores case, and storeName must be non-null. A special store leaves
            // store null, so IsWeapon and IsGun both return false.
            if (!storeName.Equals(SpecialStoreName, StringComparison.OrdinalIgnoreCase))
            {
                store = WeaponData.ybhbem2k(storeName);
            }
            else
            {
                isSpecial = true;
            }
            station = stationIndex;
        }

        public bool IsWeapon()
        {
            if (store != null)
            {
                return store.w74169oe;
            }
            return false;
        }

        private bool IsGun()
        {
            if (store != null)
            {
                return !store.w74169oe;
            }
            return false;
        }

        public void ReleaseWeapon()
        {
            if (IsWeapon())
            {
                MissileDefinition weapon = (MissileDefinition)store;
                // count drops whatever x0zp12p9 returns; only the timer depends on it.
                if (iw7rs9bm.x0zp12p9(weapon))
                {
                    timer = weapon.vs5y65yi;
                }
                count--;
            }
        }

        public void AddGunDelay()
        {
            if (IsGun())
            {
                // Adds to the timer, so repeated calls accumulate. SetGunDelay replaces the value
                // instead; a factor of 0.2 sets it to a fifth of mtkh0n42.
                timer += ((GunData)store).mtkh0n42;
            }
        }

        public void SetGunDelay(double factor)
        {
            if (IsGun())
            {
                timer = ((GunData)store).mtkh0n42 * factor;
            }
        }

        public void UseSpecial()
        {
            if (isSpecial)
            {
                // Each use adds SpecialInterval to the timer.
                timer += 1.0;
                count--;
            }
        }
    }
}
