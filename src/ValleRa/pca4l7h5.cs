/*
 * Keeps one list of MissileDefinition instances, built on first use, and answers lookups either by
 * the vyqjf91m key, matched case-insensitively, or by position in that list. Each public method
 * calls EnsureInitialized before touching the list, and that fills it once with 116 entries in a
 * fixed order. That order is the index used by GetByIndex and IndexOf, so the two agree. Lookups
 * return the stored instances themselves, so every caller shares them. pca4l7h5 offers the same
 * four operations under other names by forwarding each call unchanged.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
    public static class WeaponCatalog
    {
        /// <summary>
        /// Scans the list front to back and returns the first entry whose vyqjf91m equals name,
        /// ignoring case with ordinal rules, or null when none does. A null name matches nothing,
        /// because string.Equals with a null argument returns false.
        /// </summary>
        public static MissileDefinition GetByName(string name)
        {
            // Has to run before the loop: until the first build, weapons is null and the foreach
            // would throw.
            WeaponCatalog.EnsureInitialized();
            foreach (MissileDefinition a in WeaponCatalog.weapons)
            {
                // Whole-string match: "sa-8" finds SA8Gecko but not SA8BGecko. x6z07926 is never
                // compared, so "Shafrir-2" finds nothing.
                if (a.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return a;
                }
            }
            // An unknown name gives null, not an exception, so callers have to check the result.
            return null;
        }

        public static int GetCount()
        {
            WeaponCatalog.EnsureInitialized();
            // After the build this is 116, one per Add call in EnsureInitialized.
            return WeaponCatalog.weapons.Count;
        }

        /// <summary>
        /// Returns null for a negative index or one at or past Count instead of letting the list
        /// indexer throw. For a known name, GetByIndex(IndexOf(name)) gives the same instance as
        /// GetByName(name). For an unknown name, IndexOf yields -1, which fails the check and gives
        /// null again.
        /// </summary>
        public static MissileDefinition GetByIndex(int index)
        {
            WeaponCatalog.EnsureInitialized();
            if (index >= 0 && index < WeaponCatalog.weapons.Count)
            {
                return WeaponCatalog.weapons[index];
            }
            return null;
        }

        public static int IndexOf(string name)
        {
            WeaponCatalog.EnsureInitialized();
            // foreach supplies no position, so num counts the entries passed. It is incremented
            // only after a non-match, so on a match it holds that entry's index. Example: Skyflash
            // is the fifteenth Add, so IndexOf("SKYFLASH") returns 14.
            int num = 0;
            foreach (MissileDefinition a in WeaponCatalog.weapons)
            {
                if (a.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return num;
                }
                num++;
            }
            // -1 when nothing matches, including for a null name.
            return -1;
        }

        /// <summary>
        /// Builds the list on the first call only; later calls see initialized set and return at
        /// once. initialized is set after the last Add, so if any constructor throws, the flag
        /// stays false and the next public call starts over with a new list.
        /// </summary>
        private static void EnsureInitialized()
        {
            if (!WeaponCatalog.initialized)
            {
                // The Add order below fixes every index, so inserting an entry shifts all later
                // ones by one. Nothing rejects a duplicate key; GetByName and IndexOf would both
                // return the earlier entry.
                WeaponCatalog.weapons = new List<MissileDefinition>();
                WeaponCatalog.weapons.Add(new AIM7D());
                WeaponCatalog.weapons.Add(new AIM7E());
                WeaponCatalog.weapons.Add(new AIM7E2());
                WeaponCatalog.weapons.Add(new AIM7E4());
                WeaponCatalog.weapons.Add(new AIM7F());
                WeaponCatalog.weapons.Add(new AIM7M());
                WeaponCatalog.weapons.Add(new Aim7P());
                WeaponCatalog.weapons.Add(new AIM54A());
                WeaponCatalog.weapons.Add(new AIM54C());
                WeaponCatalog.weapons.Add(new AIM120A());
                WeaponCatalog.weapons.Add(new AIM120B());
                WeaponCatalog.weapons.Add(new AIM120C());
                WeaponCatalog.weapons.Add(new AIM120D());
                WeaponCatalog.weapons.Add(new AspideProjectile());
                WeaponCatalog.weapons.Add(new Skyflash());
                WeaponCatalog.weapons.Add(new MeteorProjectile());
                WeaponCatalog.weapons.Add(new R530Projectile());
                WeaponCatalog.weapons.Add(new S530FProjectile());
                WeaponCatalog.weapons.Add(new S530DProjectile());
                WeaponCatalog.weapons.Add(new MicaEMProjectile());
                WeaponCatalog.weapons.Add(new Aa1Missile());
                WeaponCatalog.weapons.Add(new Aa1BMissile());
                WeaponCatalog.weapons.Add(new Aa2CMissile());
                WeaponCatalog.weapons.Add(new Aa3AMissile());
                WeaponCatalog.weapons.Add(new Aa3CMissile());
                WeaponCatalog.weapons.Add(new Aa6AMissile());
                WeaponCatalog.weapons.Add(new Aa6CMissile());
                WeaponCatalog.weapons.Add(new Aa7AMissile());
                WeaponCatalog.weapons.Add(new Aa7CMissile());
                WeaponCatalog.weapons.Add(new Aa9Missile());
                WeaponCatalog.weapons.Add(new AA9B());
                WeaponCatalog.weapons.Add(new Aa10AMissile());
                WeaponCatalog.weapons.Add(new Aa12Missile());
                WeaponCatalog.weapons.Add(new Aa12BMissile());
                WeaponCatalog.weapons.Add(new RvvSDProjectile());
                WeaponCatalog.weapons.Add(new Aa13Missile());
                WeaponCatalog.weapons.Add(new AIM4D());
                WeaponCatalog.weapons.Add(new Aim9B());
                WeaponCatalog.weapons.Add(new Aim9D());
                WeaponCatalog.weapons.Add(new Aim9E());
                WeaponCatalog.weapons.Add(new Aim9E2());
                WeaponCatalog.weapons.Add(new Aim9F());
                WeaponCatalog.weapons.Add(new Aim9G());
                WeaponCatalog.weapons.Add(new Aim9H());
                WeaponCatalog.weapons.Add(new Aim9J());
                WeaponCatalog.weapons.Add(new Aim9L());
                WeaponCatalog.weapons.Add(new Aim9M());
                WeaponCatalog.weapons.Add(new Aim9N());
                WeaponCatalog.weapons.Add(new Aim9P());
                WeaponCatalog.weapons.Add(new Aim9P2());
                WeaponCatalog.weapons.Add(new Aim9P3());
                WeaponCatalog.weapons.Add(new Aim9P4());
                WeaponCatalog.weapons.Add(new Aim9P5());
                WeaponCatalog.weapons.Add(new Aim9X());
                WeaponCatalog.weapons.Add(new AIM132());
                WeaponCatalog.weapons.Add(new R530EProjectile());
                WeaponCatalog.weapons.Add(new R550Projectile());
                WeaponCatalog.weapons.Add(new R550Magic2Projectile());
                WeaponCatalog.weapons.Add(new MicaIRProjectile());
                WeaponCatalog.weapons.Add(new FirestreakProjectile());
                WeaponCatalog.weapons.Add(new RedTopProjectile());
                WeaponCatalog.weapons.Add(new IrisTProjectile());
                WeaponCatalog.weapons.Add(new Aa1CMissile());
                WeaponCatalog.weapons.Add(new Aa2Missile());
                WeaponCatalog.weapons.Add(new Aa2DMissile());
                WeaponCatalog.weapons.Add(new Aa3BMissile());
                WeaponCatalog.weapons.Add(new Aa3DMissile());
                WeaponCatalog.weapons.Add(new Aa6BMissile());
                WeaponCatalog.weapons.Add(new Aa8Missile());
                WeaponCatalog.weapons.Add(new Aa8BMissile());
                WeaponCatalog.weapons.Add(new Aa11Missile());
                WeaponCatalog.weapons.Add(new Aa11BMissile());
                WeaponCatalog.weapons.Add(new Aa11CMissile());
                WeaponCatalog.weapons.Add(new Aa11DMissile());
                WeaponCatalog.weapons.Add(new RvvMDProjectile());
                // Index 75, the 76th Add.
                WeaponCatalog.weapons.Add(new Shafrir2());
                WeaponCatalog.weapons.Add(new Python3Projectile());
                WeaponCatalog.weapons.Add(new AGM12A());
                WeaponCatalog.weapons.Add(new AGM12B());
                WeaponCatalog.weapons.Add(new AGM45A());
                WeaponCatalog.weapons.Add(new AGM45B());
                WeaponCatalog.weapons.Add(new AGM65A());
                WeaponCatalog.weapons.Add(new AGM65B());
                WeaponCatalog.weapons.Add(new AGM65D());
                WeaponCatalog.weapons.Add(new AGM65E());
                WeaponCatalog.weapons.Add(new SBU38Hammer());
                WeaponCatalog.weapons.Add(new SBU54Hammer());
                WeaponCatalog.weapons.Add(new SBU64Hammer());
                WeaponCatalog.weapons.Add(new BrimstoneProjectile());
                WeaponCatalog.weapons.Add(new Brimstone2Projectile());
                WeaponCatalog.weapons.Add(new AGM65F());
                WeaponCatalog.weapons.Add(new AS7MProjectile());
                WeaponCatalog.weapons.Add(new AGM78D());
                WeaponCatalog.weapons.Add(new As30());
                WeaponCatalog.weapons.Add(new Kh25());
                WeaponCatalog.weapons.Add(new Kh25ML());
                WeaponCatalog.weapons.Add(new Kh25MT());
                WeaponCatalog.weapons.Add(new Kh25MP());
                WeaponCatalog.weapons.Add(new Kh29());
                WeaponCatalog.weapons.Add(new Kh23());
                // The four SA-2 entries occupy indices 100 to 103.
                WeaponCatalog.weapons.Add(new SA2BProjectile());
                WeaponCatalog.weapons.Add(new SA2CGuideline());
                WeaponCatalog.weapons.Add(new SA2EGuideline());
                WeaponCatalog.weapons.Add(new SA2FGuideline());
                WeaponCatalog.weapons.Add(new SA6Gainful());
                // SA8Gecko at 105 comes before SA8BGecko at 106. Their keys ("SA-8" and "SA-8B")
                // differ, so this order does not affect name lookup between them.
                WeaponCatalog.weapons.Add(new SA8Gecko());
                WeaponCatalog.weapons.Add(new SA8BGecko());
                WeaponCatalog.weapons.Add(new Mim23AProjectile());
                WeaponCatalog.weapons.Add(new Mim23BProjectile());
                WeaponCatalog.weapons.Add(new Mim23CProjectile());
                WeaponCatalog.weapons.Add(new RP3Projectile());
                WeaponCatalog.weapons.Add(new Hvar5Projectile());
                WeaponCatalog.weapons.Add(new Rocket57mmProjectile());
                WeaponCatalog.weapons.Add(new Rocket68mmProjectile());
                WeaponCatalog.weapons.Add(new Rocket275Projectile());
                // Last Add, index 115; the 116 entries run from index 0 at the first Add to here.
                WeaponCatalog.weapons.Add(new Rocket80mmProjectile());
                // Set only once every Add has succeeded, after which no later call rebuilds the
                // list.
                WeaponCatalog.initialized = true;
            }
        }

        /// <summary>
        /// Null until the first EnsureInitialized call. Afterwards it owns the one set of instances
        /// that every lookup returns by reference, so changing a returned definition changes what
        /// all later callers see.
        /// </summary>
        private static List<MissileDefinition> weapons;

        /// <summary>
        /// Starts false and turns true at the end of the first successful build; no code here
        /// clears it.
        /// </summary>
        private static bool initialized = false;
    }
}

namespace ValleRa
{
    /// <summary>
    /// WeaponCatalog under the names its callers use.
    /// </summary>
    public static class pca4l7h5
    {
        /// <summary>GetByName.</summary>
        public static MissileDefinition bd558g13(string name)
        {
            // Returns WeaponCatalog's result as is: the shared instance, or null for an unknown or
            // null name.
            return WeaponCatalog.GetByName(name);
        }

        /// <summary>GetCount.</summary>
        public static int tz0nf690()
        {
            // Like any WeaponCatalog call, this triggers the one-time build if it has not happened
            // yet.
            return WeaponCatalog.GetCount();
        }

        /// <summary>GetByIndex.</summary>
        public static MissileDefinition cvsv677p(int index)
        {
            // An index outside 0 to Count - 1 still yields null rather than an exception.
            return WeaponCatalog.GetByIndex(index);
        }

        /// <summary>IndexOf.</summary>
        public static int a8r4ap89(string name)
        {
            // -1 when nothing matches; passing that to cvsv677p gives null.
            return WeaponCatalog.IndexOf(name);
        }
    }
}
