/*
 * A GunData whose constructor sets Name, DisplayName, its figures and efgwb7j4, then calls
 * sq01f34s after them.
 */
using System;

namespace ValleRa
{

	public class TypeSGun : GunData
	{
		public TypeSGun()
		{
			vyqjf91m = "40MM_TYPE_S";
			x6z07926 = "40mm Type S cannon";
			kp7i9edj = 40.0;
			lu4df4iy = 100.0;
			s239776c = 615.0;
			yl61t7x8 = 1.13;
			ag7fg698 = 0.113;
			s413hr87 = 1.072;
			zl22gfy9 = "Cannon";
			efgwb7j4 = "bLO";
			sq01f34s();
		}
	}
}
