/*
 * Gives GunData the 30MM_GIATM791 values, with q6sb7v4i set to 1 and d141g858 left unassigned,
 * then calls sq01f34s.
 */
namespace ValleRa
{
	public class GIAT30M791Gun : GunData
	{
		public GIAT30M791Gun()
		{
			vyqjf91m = "30MM_GIATM791";
			x6z07926 = "30mm GIAT 30M791 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 2500.0;
			s239776c = 1025.0;
			yl61t7x8 = 0.275;
			ag7fg698 = 0.048125;
			s413hr87 = 0.53;
			zl22gfy9 = "Cannon";
			q6sb7v4i = 1;
			sq01f34s();
		}
	}
}
