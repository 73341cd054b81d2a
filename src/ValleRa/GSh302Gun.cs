/*
 * Gives GunData the 30MM_GSH302 values, the same numbers as GSh30Gun, then calls sq01f34s after
 * every assignment.
 */
namespace ValleRa
{
	public class GSh302Gun : GunData
	{
		public GSh302Gun()
		{
			vyqjf91m = "30MM_GSH302";
			x6z07926 = "30mm GSh-30-2 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 3000.0;
			s239776c = 870.0;
			yl61t7x8 = 0.390; // value used for GSh301
			ag7fg698 = 0.04836;
			s413hr87 = 0.83;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
