/*
 * Gives GunData the 30MM_GAU22 values, with q6sb7v4i set to 1, and calls sq01f34s after every
 * assignment.
 */
namespace ValleRa
{
	public class GAU22Gun : GunData
	{
		public GAU22Gun()
		{
			vyqjf91m = "25MM_GAU22";
			x6z07926 = "25mm GAU-22/A cannon";
			kp7i9edj = 25.0;
			lu4df4iy = 3300.0;
			s239776c = 1100.0;
			yl61t7x8 = 0.18;
			ag7fg698 = 0.030728;
			s413hr87 = 0.493;
			d141g858 = 0.003;
			zl22gfy9 = "Vulcan";
			q6sb7v4i = 1;
			sq01f34s();
		}
	}
}
