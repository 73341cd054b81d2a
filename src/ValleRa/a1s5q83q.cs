using System;
using System.Collections.Generic;

namespace ValleRa
{

	public static class a1s5q83q
	{
		private static List<jehkl86m> guns;

		private static bool initialized = false;

		public static jehkl86m tq60r113(string name)
		{
			EnsureInitialized();
			foreach(jehkl86m gun in guns)
			{
				if(gun.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
					return gun;
			}
			return null;
		}

		public static int rh99l20m()
		{
			EnsureInitialized();
			return guns.Count;
		}

		public static jehkl86m plt183h9(int index)
		{
			EnsureInitialized();
			if(index >= 0 && index < guns.Count)
			{
				return guns[index];
			}
			return null;
		}

		public static int a8r4ap89(string name)
		{
			EnsureInitialized();
			int index = 0;
			foreach(jehkl86m gun in guns)
			{
				if(gun.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		private static void EnsureInitialized()
		{
			if(!initialized)
			{
				guns = new List<jehkl86m>();

				// 7.62mm
				guns.Add(new ws1dwp16());

				// 0.303
				guns.Add(new h9019sbq());

				// 7.62
				guns.Add(new l8v6h7qp());

				guns.Add(new Breda12mmGun());

				// 0.50
				guns.Add(new da1gbo7s());

				// 0.50
				guns.Add(new bsyu3yu1());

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
				guns.Add(new er1r48a6());

				// 27mm
				guns.Add(new eqt80cf2());

				// 30mm
				guns.Add(new k6qhxb9p());

				// 30mm
				guns.Add(new lwvh99d5());

				// 30mm
				guns.Add(new zh3170g3());

				// 30mm
				guns.Add(new avlr4s5n());

				// 30mm
				guns.Add(new ei9qouhu());

				// 30mm
				guns.Add(new igsvkwrn());

				// 30mm Gatling
				guns.Add(new i9r62dz7());

				// 30mm Gatling
				guns.Add(new a82k4v08());

				// 30mm
				guns.Add(new y67gij70());

				// 30mm
				guns.Add(new dodtxm20());

				// 30mm
				guns.Add(new e66i036k());

				// 30mm
				guns.Add(new fbpz4gzc());

				// 30mm KCA
				guns.Add(new r5r6ar5r());

				// 30
				guns.Add(new c0qy7i55());

				// 30
				guns.Add(new sf06fw9l());

				// 37
				guns.Add(new bw818eyk());

				// 37
				guns.Add(new zf03g2n5());

				// 37
				guns.Add(new i3n2tyh2());

				// 37
				guns.Add(new pp3o1wv3());

				// 57mm? S-68
				guns.Add(new y2t9y406());

				// 23mm
				guns.Add(new c134x6u4());

				// 20mm
				guns.Add(new y54s5957());

				// 20mm
				guns.Add(new umyi8f7b());

				// 25mm
				guns.Add(new ih8q3a79());

				// 20mm
				guns.Add(new vhb633e2());

				// 23mm
				guns.Add(new akskv5wb());

				// 30mm
				guns.Add(new euj4chtc());

				// 30mm Gatling
				guns.Add(new lws52spk());

				// 30mm
				guns.Add(new qwqflf17());

				// 40mm
				guns.Add(new uul5v02w());

				initialized = true;
			}
		}
	}
}
