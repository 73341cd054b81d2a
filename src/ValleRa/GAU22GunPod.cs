/*
 * Gives GunData the GP_GAU22 pod values: the GAU22Gun numbers plus r3604o20 and a larger d141g858,
 * then calls sq01f34s last.
 */
namespace ValleRa
{
	public class GAU22GunPod : GunData
	{
		public GAU22GunPod()
		{ 
			vyqjf91m = "GP_GAU22";
			x6z07926 = "25mm GAU-22/A gun pod";
			kp7i9edj = 25.0;
			lu4df4iy = 3300.0;
			s239776c = 1100.0;
			yl61t7x8 = 0.18;
			ag7fg698 = 0.030728;
			s413hr87 = 0.493;
			r3604o20 = 104.3;
			d141g858 = 0.0035;
			zl22gfy9 = "Vulcan";
			q6sb7v4i = 1;
			sq01f34s();
		}
	}
}
