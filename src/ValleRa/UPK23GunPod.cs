/*
 * A gun-pod GunData whose constructor sets Name, DisplayName and its figures, including r3604o20
 * and d141g858, then calls sq01f34s.
 */
namespace ValleRa
{
	public class UPK23GunPod : GunData
	{
		public UPK23GunPod()
		{ 
			vyqjf91m = "GP_UPK23";
			x6z07926 = "23mm UPK-23-250 gun pod";
			kp7i9edj = 23.0;
			lu4df4iy = 3200.0;
			s239776c = 715.0;
			yl61t7x8 = 0.175;
			ag7fg698 = 0.0189;
			s413hr87 = 0.35443;
			r3604o20 = 218.0;
			d141g858 = 0.003;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
