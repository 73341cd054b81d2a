/*
 * Fills in the SUU-23/A pod definition, then calls sq01f34s; it differs from SUU16GunPod only in
 * its two names, r3604o20 and d141g858.
 */
namespace ValleRa
{
	public class SUU23GunPod : GunData
	{
		public SUU23GunPod()
		{
			vyqjf91m = "GP_SUU23";
			x6z07926 = "20mm SUU-23/A gun pod";
			kp7i9edj = 20.0;
			lu4df4iy = 6000.0;
			s239776c = 1030.0;
			yl61t7x8 = 0.101;
			ag7fg698 = 0.0111;
			s413hr87 = 0.2648;
			r3604o20 = 785.0;
			d141g858 = 0.0045;
			zl22gfy9 = "Vulcan";
			sq01f34s();
		}
	}
}
