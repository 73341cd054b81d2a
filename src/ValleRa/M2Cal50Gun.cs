/*
 * Assigns fixed GunData values for the 0.50 cal. M2 machine gun, including d141g858, then calls
 * sq01f34s.
 */
namespace ValleRa
{
	public class M2Cal50Gun : GunData
	{
		public M2Cal50Gun()
		{
			vyqjf91m = "50CAL_M2";
			x6z07926 = "0.50 cal. M2 machine gun";
			kp7i9edj = 12.7;
			lu4df4iy = 750.0;
			s239776c = 880.0;
			yl61t7x8 = 0.046;
			ag7fg698 = 0.0;
			s413hr87 = 0.141;
			d141g858 = 0.003;
			zl22gfy9 = "50cal";
			efgwb7j4 = "bMO";
			sq01f34s();
		}
	}
}
