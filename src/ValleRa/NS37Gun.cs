/*
 * Fills GunData's fields for the 37mm NS-37 cannon, calling sq01f34s only after all are assigned.
 */
namespace ValleRa
{
	public class NS37Gun : GunData
	{
		public NS37Gun()
		{
			vyqjf91m = "37MM_NS37";
			x6z07926 = "37mm NS-37 cannon";
			kp7i9edj = 37.0;
			lu4df4iy = 260.0;
			s239776c = 900.0;
			yl61t7x8 = 0.735;
			ag7fg698 = 0.049;
			s413hr87 = 0.91723;
			zl22gfy9 = "Cannon";
			efgwb7j4 = "bLO";
			sq01f34s();
		}
	}
}
