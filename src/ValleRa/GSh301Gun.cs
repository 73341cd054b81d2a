/*
 * Gives GunData the 30MM_GSH301 values, with q6sb7v4i set to 2, then calls sq01f34s after every
 * assignment.
 */
namespace ValleRa
{
	public class GSh301Gun : GunData
	{
		public GSh301Gun()
		{
			vyqjf91m = "30MM_GSH301";
			x6z07926 = "30mm GSh-301 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 1500.0;
			s239776c = 860;
			yl61t7x8 = 0.390;
			ag7fg698 = 0.04836;
			s413hr87 = 0.83;
			d141g858 = 0.0015;
			zl22gfy9 = "Cannon";
			q6sb7v4i = 2;
			sq01f34s();
		}
	}
}
