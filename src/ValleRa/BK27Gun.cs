/*
 * Fills a GunData with one cannon type's fixed values, then calls sq01f34s to finish.
 */
namespace ValleRa
{
	public class BK27Gun : GunData
	{
		public BK27Gun()
		{
			vyqjf91m = "27MM_BK27";
			x6z07926 = "27mm BK-27 cannon";
			kp7i9edj = 27.0;
			lu4df4iy = 1700.0;
			s239776c = 1025.0;
			yl61t7x8 = 0.26;
			ag7fg698 = 0.039;
			s413hr87 = 0.516;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
