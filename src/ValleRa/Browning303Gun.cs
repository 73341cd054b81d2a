/*
 * Fills a GunData with one machine-gun type's fixed values, including d141g858 and efgwb7j4, then
 * calls sq01f34s.
 */
namespace ValleRa
{
	public class Browning303Gun : GunData
	{
		public Browning303Gun()
		{
			vyqjf91m = "303CAL_BROWNING";
			x6z07926 = "0.303 cal. Browning machine gun";
			kp7i9edj = 7.7;
			lu4df4iy = 600.0;
			s239776c = 740.0;
			yl61t7x8 = 0.011;
			ag7fg698 = 0.0;
			s413hr87 = 0.0254;
			d141g858 = 0.0035;
			zl22gfy9 = "50cal";
			efgwb7j4 = "bMO";
			sq01f34s();
		}
	}
}
