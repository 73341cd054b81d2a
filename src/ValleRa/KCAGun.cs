/*
 * Defines one gun type by setting its inherited fields to fixed values, then calling sq01f34s.
 */
namespace ValleRa
{
	public class KCAGun : GunData
	{
		public KCAGun()
		{
			vyqjf91m = "30MM_KCA";
			x6z07926 = "30mm KCA cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 1350.0;
			s239776c = 1080.0;
			yl61t7x8 = 0.36;
			ag7fg698 = 0.054;
			s413hr87 = 0.89;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
