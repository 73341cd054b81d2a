/*
 * Fills GunData's fields for the 37mm N-37D cannon; sq01f34s is called last, after every field is
 * assigned.
 */
namespace ValleRa
{
	public class N37DGun : GunData
	{
		public N37DGun()
		{
			vyqjf91m = "37MM_N37D";
			x6z07926 = "37mm N-37D cannon";
			kp7i9edj = 37.0;
			lu4df4iy = 400.0;
			s239776c = 690.0;
			yl61t7x8 = 0.735;
			ag7fg698 = 0.049;
			s413hr87 = 0.91723;
			d141g858 = 0.0025;
			zl22gfy9 = "Cannon";
			efgwb7j4 = "bLO";
			sq01f34s();
		}
	}
}
