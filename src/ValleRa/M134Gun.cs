/*
 * Sets GunData fields to fixed values for the 7.62mm M134 minigun, including d141g858, then calls
 * sq01f34s.
 */
namespace ValleRa
{	
	public class M134Gun : GunData
	{
		public M134Gun()
		{
			vyqjf91m = "762MM_M134";
			x6z07926 = "7.62mm M134 minigun";
			kp7i9edj = 7.62;
			lu4df4iy = 4000.0;
			s239776c = 869.0;
			yl61t7x8 = 0.01;
			ag7fg698 = 0.0;
			s413hr87 = 0.029;
			d141g858 = 0.005;
			zl22gfy9 = "Vulcan";
			efgwb7j4 = "bMO";
			sq01f34s();
		}
	}
}
