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

				guns.Add(new lhg784y4());

				// 0.50
				guns.Add(new da1gbo7s());

				// 0.50
				guns.Add(new bsyu3yu1());

				guns.Add(new r70wb13g());

				guns.Add(new xxg6z8l9());

				guns.Add(new yakun613());

				guns.Add(new r3298wf1());

				guns.Add(new w4246n6b());

				guns.Add(new g4931t35());

				guns.Add(new iz8x8880());

				guns.Add(new zd7839u4());

				guns.Add(new l0qa6ih6());

				guns.Add(new g2wp3t45());

				guns.Add(new km4fig70());

				guns.Add(new bgg1p620());

				guns.Add(new y1hc7dfg());

				guns.Add(new jc4f0l11());

				guns.Add(new y4c8gl92());

				guns.Add(new tmays19h());

				guns.Add(new ib455rpn());

				guns.Add(new oqz82lm6());

				guns.Add(new z32u8363());

				guns.Add(new u74pebcj());

				guns.Add(new v00omdef());

				guns.Add(new m3i9395s());

				guns.Add(new f63967y4());

				guns.Add(new i39b1r8u());

				guns.Add(new xk8r7624());

				guns.Add(new n0b7c14g());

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
