/*
 * Fills GunData's fields for the 30MM_GAU13 gun with fixed values, then calls sq01f34s once all
 * are set.
 */
namespace ValleRa
{ 	
	public class GAU13Gun : GunData
	{
		public GAU13Gun()
		{
			vyqjf91m = "30MM_GAU13";
			x6z07926 = "30mm GAU-13/A cannon";
			kp7i9edj = 30.0;
			lu4df4iy = 2400.0;
			s239776c = 1030.0;
			yl61t7x8 = 0.425;
			ag7fg698 = 0.054;
			s413hr87 = 0.955;
			d141g858 = 0.003;
			zl22gfy9 = "Vulcan";
			crklp64i = true;
			sq01f34s();
		}
	}
}
