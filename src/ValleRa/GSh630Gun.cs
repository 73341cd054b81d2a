/*
 * Gives GunData the 30MM_GSH630 values, with the highest lu4df4iy of these guns at 6000, then
 * calls sq01f34s last.
 */
namespace ValleRa
{
	public class GSh630Gun : GunData
	{
		public GSh630Gun()
		{
			vyqjf91m = "30MM_GSH630";
			x6z07926 = "30mm GSh-6-30 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 6000.0;
			s239776c = 845.0;
			yl61t7x8 = 0.39;
			ag7fg698 = 0.04836;
			s413hr87 = 0.83;
			d141g858 = 0.003;
			zl22gfy9 = "Vulcan";
			sq01f34s();
		}
	}
}
