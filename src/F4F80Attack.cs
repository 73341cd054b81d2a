/*
 * Derives from F4F80, whose constructor runs in full first. It then overrides the name, count,
 * position and angle arrays with two mirrored entries, sets d341mh1m and further fields, and
 * finishes with base.l48z7j1a().
 */
using ValleRa;
using ValleRa.Math;

public class F4F80Attack : F4F80
{
	public F4F80Attack()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4F_80_atg";
		this.c6729364 = false;
		this.nca458y5 = new string[]
		{
			"AGM-65B"
		};
		this.o420678x = new int[]
		{
			2
		};
		this.i2trl4yd = new Vector3D[]
		{
			new Vector3D(-2.05, 1.0400000000000003, -1.446),
			new Vector3D(2.05, 1.0400000000000003, -1.446)
		};
		this.g5yjt8xa = new Angles3D[]
		{
			new Angles3D(0.0, -1.0, 0.0),
			new Angles3D(0.0, -1.0, 0.0)
		};
		this.d341mh1m = new Vector3D[]
		{
			new Vector3D(-3.47, -1.33, -1.38),
			new Vector3D(3.47, -1.33, -1.38)
		};
		this.uct3z70m = "Rocket_275";
		this.vm1vu162 = 19;
		// Adds 390 to whatever value the inherited constructors left, instead of replacing it.
		this.ebl7eigx += 390.0;
		this.q02p6x0n = 60.0;
		this.l27mlo9y = true;
		this.h7w8kc5l = 298.9;
		base.l48z7j1a();
	}
}
