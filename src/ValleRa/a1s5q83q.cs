/*
 * Keeps a lazily built, ordered list of GunData objects and answers lookups on it by
 * case-insensitive name match or by position. Every public method first calls EnsureInitialized,
 * so the list is filled on first use. The position that plt183h9 reads and a8r4ap89 returns is the
 * order in which entries are added there.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{

	public static class a1s5q83q
	{
		/// <summary>
		/// Insertion order sets each entry's index, so reordering the Add calls changes what
		/// index-based callers get.
		/// </summary>
		private static List<GunData> guns;

		private static bool initialized = false;

		public static GunData tq60r113(string name)
		{
			EnsureInitialized();
			foreach(GunData gun in guns)
			{
				// The comparison ignores case, and the first match in list order wins if two
				// entries compare equal; a null name matches nothing.
				if(gun.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
					return gun;
			}
			// No match gives null rather than an exception.
			return null;
		}

		public static int rh99l20m()
		{
			EnsureInitialized();
			return guns.Count;
		}

		public static GunData plt183h9(int index)
		{
			EnsureInitialized();
			// Any index outside 0 to Count-1, including negatives, gives null instead of throwing.
			if(index >= 0 && index < guns.Count)
			{
				return guns[index];
			}
			return null;
		}

		public static int a8r4ap89(string name)
		{
			EnsureInitialized();
			// This counter tracks the list position so the result lines up with plt183h9, for
			// example, a match on the first entry added returns 0.
			int index = 0;
			foreach(GunData gun in guns)
			{
				if(gun.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
				{
					return index;
				}
				index++;
			}
			// Returns -1 when nothing matches.
			return -1;
		}

		private static void EnsureInitialized()
		{
			// The list is rebuilt from scratch whenever the flag is false.
			if(!initialized)
			{
				guns = new List<GunData>();

				// 7.62mm
				guns.Add(new M2Cal30Gun());

				// 0.303
				guns.Add(new Browning303Gun());

				// 7.62
				guns.Add(new M134Gun());

				guns.Add(new Breda12mmGun());

				// 0.50
				guns.Add(new M2Cal50Gun());

				// 0.50
				guns.Add(new M3Cal50Gun());

				guns.Add(new MG131Gun());

				guns.Add(new KPVGun());

				guns.Add(new HS404Gun());

				guns.Add(new HispanoMk2Gun());

				guns.Add(new HispanoMk5Gun());

				guns.Add(new M2CannonGun());

				guns.Add(new M3Gun());

				guns.Add(new M24Gun());

				guns.Add(new M39Gun());

				guns.Add(new M61A1Gun());

				guns.Add(new M61A2Gun());

				guns.Add(new M168Gun());

				guns.Add(new MG151Gun());

				guns.Add(new Mk11Gun());

				guns.Add(new Mk12Gun());

				guns.Add(new Mk15Gun());

				guns.Add(new Mk16Gun());

				guns.Add(new ShVAKGun());

				guns.Add(new AM23Gun());

				guns.Add(new AZP23Gun());

				guns.Add(new GSh23Gun());

				guns.Add(new GSh623Gun());

				guns.Add(new NR23Gun());

				guns.Add(new NS23Gun());

				guns.Add(new ZU23CannonGun());

				guns.Add(new GAU12Gun());

				// 25mm
				guns.Add(new GAU22Gun());

				// 27mm
				guns.Add(new BK27Gun());

				// 30mm
				guns.Add(new ADEN3MGun());

				// 30mm
				guns.Add(new ADEN4Gun());

				// 30mm
				guns.Add(new DEFA541Gun());

				// 30mm
				guns.Add(new DEFA552Gun());

				// 30mm
				guns.Add(new DEFA553Gun());

				// 30mm
				guns.Add(new DEFA554Gun());

				// 30mm Gatling
				guns.Add(new GAU8Gun());

				// 30mm Gatling
				guns.Add(new GAU13Gun());

				// 30mm
				guns.Add(new GIAT30M791Gun());

				// 30mm
				guns.Add(new GSh301Gun());

				// 30mm
				guns.Add(new GSh302Gun());

				// 30mm
				guns.Add(new GSh630Gun());

				// 30mm KCA
				guns.Add(new KCAGun());

				// 30
				guns.Add(new NR30Gun());

				// 30
				guns.Add(new Type301Gun());

				// 37
				guns.Add(new M4Gun());

				// 37
				guns.Add(new M10Gun());

				// 37
				guns.Add(new N37DGun());

				// 37
				guns.Add(new NS37Gun());

				// 57mm? S-68
				guns.Add(new S68Gun());

				// 23mm
				guns.Add(new GP9GunPod());

				// 20mm
				guns.Add(new Mk4GunPod());

				// 20mm
				guns.Add(new SUU16GunPod());

				// 25mm
				guns.Add(new GAU22GunPod());

				// 20mm
				guns.Add(new SUU23GunPod());

				// 23mm
				guns.Add(new UPK23GunPod());

				// 30mm
				guns.Add(new GIAT554Gun());

				// 30mm Gatling
				guns.Add(new AO18Gun());

				// 30mm
				guns.Add(new GSh30Gun());

				// 40mm
				guns.Add(new TypeSGun());

				// The flag is set only after every Add succeeds, so a constructor that throws
				// leaves it false and the next call starts over.
				initialized = true;
			}
		}
	}
}
