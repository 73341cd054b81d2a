/*
 * Matches the M2Cal50Gun values except the two strings and lu4df4iy (1200.0 instead of 750.0),
 * then calls sq01f34s.
 */
namespace ValleRa
{
	public class M3Cal50Gun : GunData
	{
		public M3Cal50Gun()
		{
			vyqjf91m = "50CAL_M3";
			x6z07926 = "0.50 cal. M3 machine gun";
			kp7i9edj = 12.7;
			lu4df4iy = 1200.0;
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
