/*
 * Fills every GunData field for the AO-18 cannon entry, then calls sq01f34s after all are
 * assigned.
 */
namespace ValleRa
{
	public class AO18Gun : GunData
	{
		public AO18Gun()
		{
			vyqjf91m = "30MM_AO18";
			x6z07926 = "30mm AO-18 cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 5000.0;
			s239776c = 900.0;
			yl61t7x8 = 0.39;
			ag7fg698 = 0.0475;
			s413hr87 = 0.832;
			d141g858 = 0.003;
			zl22gfy9 = "Vulcan";
			sq01f34s();
		}
	}
}
