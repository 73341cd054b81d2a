/*
 * Fills GunData with one 30 mm cannon's figures, then calls sq01f34s after all are assigned.
 */
namespace ValleRa
{
	public class ADEN3MGun : GunData
	{
		public ADEN3MGun()
		{
			vyqjf91m = "30MM_ADEN3M";
			x6z07926 = "30mm ADEN 3M cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 1200.0;
			s239776c = 604.0;
			yl61t7x8 = 0.273;
			ag7fg698 = 0.027;
			s413hr87 = 0.603;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
