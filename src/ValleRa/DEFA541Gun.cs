/*
 * A fixed gun definition: the constructor sets each GunData value below, then calls sq01f34s once
 * all are set.
 */
namespace ValleRa
{
	public class DEFA541Gun : GunData
	{
		public DEFA541Gun()
		{
			vyqjf91m = "30MM_DEFA541";
			x6z07926 = "30mm DEFA 541 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 1200.0;
			s239776c = 670.0;
			yl61t7x8 = 0.296;
			ag7fg698 = 0.029;
			s413hr87 = 0.603;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
