/*
 * Gives GunData the 30MM_GIAT554 values, leaving d141g858 and q6sb7v4i unassigned, then calls
 * sq01f34s after the rest.
 */
namespace ValleRa
{
	public class GIAT554Gun : GunData
	{
		public GIAT554Gun()
		{
			vyqjf91m = "30MM_GIAT554";
			x6z07926 = "30mm GIAT 554 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 1800.0;
			s239776c = 810.0;
			yl61t7x8 = 0.247;
			ag7fg698 = 0.042484;
			s413hr87 = 0.520;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
