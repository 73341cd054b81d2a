/*
 * A fixed gun definition whose values match DEFA552Gun's, apart from its two strings; sq01f34s is
 * called last.
 */
namespace ValleRa
{
	public class DEFA553Gun : GunData
	{
		public DEFA553Gun()
		{
			vyqjf91m = "30MM_DEFA553";
			x6z07926 = "30mm DEFA 553 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 1300.0;
			s239776c = 810.0;
			yl61t7x8 = 0.247;
			ag7fg698 = 0.042484;
			s413hr87 = 0.520;
			zl22gfy9 = "Cannon";
			sq01f34s();
		}
	}
}
