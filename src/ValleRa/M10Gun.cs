/*
 * Sets the inherited GunData fields to fixed values for the 37mm M10 cannon, then calls sq01f34s.
 */
namespace ValleRa
{
	public class M10Gun : GunData
	{
		public M10Gun()
		{
			vyqjf91m = "37MM_M10";
			x6z07926 = "37mm M10 cannon";
			kp7i9edj = 37.0;
			lu4df4iy = 150.0;
			s239776c = 610.0;
			yl61t7x8 = 0.608;
			ag7fg698 = 0.061;
			s413hr87 = 0.91723;
			zl22gfy9 = "Cannon";
			efgwb7j4 = "bLO";
			sq01f34s();
		}
	}
}
