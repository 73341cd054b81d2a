/*
 * Matches the M10Gun values except the two strings and lu4df4iy (140.0 instead of 150.0), then
 * calls sq01f34s.
 */
namespace ValleRa
{
	public class M4Gun : GunData
	{
		public M4Gun()
		{
			vyqjf91m = "37MM_M4";
			x6z07926 = "37mm M4 cannon";
			kp7i9edj = 37.0;
			lu4df4iy = 140.0;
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
