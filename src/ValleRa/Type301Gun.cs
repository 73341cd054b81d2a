/*
 * A GunData whose constructor sets Name, DisplayName and its figures, then calls sq01f34s last.
 */
using System;

namespace ValleRa
{

	public class Type301Gun : GunData
	{
		public Type301Gun()
		{
			vyqjf91m = "30MM_TYPE301";
			x6z07926 = "30mm Type 30-1 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 850.0;
			s239776c = 800.0;
			// Double division: 0.4.
			yl61t7x8 = (16.0/40.0);
			ag7fg698 = 0.0485;
			s413hr87 = 0.84;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
