/*
 * Derives from F4F and, after that constructor, replaces several inherited settings, calls
 * bykk8gs2, sets four d341mh1m positions in two mirrored pairs and ends with base.l48z7j1a().
 */
using ValleRa;
using ValleRa.Math;

public class F4FAttack : F4F
{
	public F4FAttack()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4F_atg";
		this.c6729364 = false;
		this.zata875b = "The F-4F is the export version of the F-4E for West Germany.";
		this.bykk8gs2();
		this.d341mh1m = new Vector3D[]
		{
			new Vector3D(-3.47, -1.33, -1.38),
			new Vector3D(3.47, -1.33, -1.38),
			new Vector3D(-2.05, 1.0400000000000003, -1.42),
			new Vector3D(2.05, 1.0400000000000003, -1.42)
		};
		this.uct3z70m = "Rocket_275";
		this.vm1vu162 = 19;
		// Assigned outright, so any value left by the inherited constructor is discarded.
		this.ebl7eigx = 780.0;
		this.l27mlo9y = true;
		this.q02p6x0n = 50.0;
		this.h7w8kc5l = 285.76;
		base.l48z7j1a();
	}
}
