/*
 * Fills in one GunData gun definition, then calls sq01f34s after every field has been assigned.
 */
namespace ValleRa
{
	public class S68Gun : GunData
	{
		public S68Gun()
		{
			vyqjf91m = "57MM_S68";
			x6z07926 = "57mm S-68 cannon";
			kp7i9edj = 57.0;
			lu4df4iy = 120.0;
			s239776c = t5787yov;
			yl61t7x8 = 2.85;
			ag7fg698 = 0.154;
			s413hr87 = 2.17683;
			zl22gfy9 = "Cannon";
			efgwb7j4 = "bLO";
			sq01f34s();
		}
	}
}
