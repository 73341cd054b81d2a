/*
 * Assigns fixed GunData values for the 0.30 cal. M2 machine gun, including d141g858, then calls
 * sq01f34s.
 */
namespace ValleRa
{
	public class M2Cal30Gun : GunData
	{
		public M2Cal30Gun()
		{
			vyqjf91m = "30CAL_M2";
			x6z07926 = "0.30 cal. M2 machine gun";
			kp7i9edj = 7.62;
			lu4df4iy = 600.0;
			s239776c = 835.0;
			yl61t7x8 = 0.010;
			ag7fg698 = 0.0;
			s413hr87 = 0.029;
			d141g858 = 0.0035;
			zl22gfy9 = "50cal";
			efgwb7j4 = "bMO";
			sq01f34s();
		}
	}
}
