/*
 * Fills the GunData fields for the 20mm Mk.4 gun pod, then calls sq01f34s once all are set.
 */
namespace ValleRa
{

	public class Mk4GunPod : GunData
	{
		public Mk4GunPod()
		{ 
			vyqjf91m = "GP_MK4";
			x6z07926 = "20mm Mk.4 gun pod";
			kp7i9edj = 20.0;
			lu4df4iy = 4200.0;
			s239776c = 1010.0;
			yl61t7x8 = 0.11;
			ag7fg698 = 0.011;
			s413hr87 = 0.3222;
			r3604o20 = 640.5;
			d141g858 = 0.003;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
