/*
 * Turns the F4E type into F-4E_atg. F4E's parameterless constructor runs first, then this body
 * replaces the stores with AGM-12B and AGM-45A, two each on four points. It sets q02p6x0n to 30.0
 * along with two other sensor fields and calls l48z7j1a last.
 */
using ValleRa.Math;

public class F4E_atg : F4E
{
	public F4E_atg()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4E_atg";
		this.c6729364 = false;
		this.nca458y5 = new string[]
		{
			"AGM-12B",
			"AGM-45A"
		};
		this.o420678x = new int[]
		{
			2,
			2
		};
		this.i2trl4yd = new Vector3D[4];
		this.i2trl4yd[0] = new Vector3D(-2.05d, 1.0400000000000003d, -1.3699999999999999d);
		this.i2trl4yd[1] = new Vector3D(2.05d, 1.0400000000000003d, -1.3699999999999999d);
		this.i2trl4yd[2] = new Vector3D(-3.47d, -1.23d, -1.48d);
		this.i2trl4yd[3] = new Vector3D(3.47d, -1.23d, -1.48d);
		this.g5yjt8xa = new Angles3D[4];
		this.g5yjt8xa[0] = new Angles3D(0.0d, -1.0d, 0.0d);
		this.g5yjt8xa[1] = new Angles3D(0.0d, -1.0d, 0.0d);
		this.g5yjt8xa[2] = new Angles3D(0.0d, -1.0d, 0.0d);
		this.g5yjt8xa[3] = new Angles3D(0.0d, -1.0d, 0.0d);
		this.l27mlo9y = true;
		this.q02p6x0n = 30.0d;
		this.h7w8kc5l = 285.76d;
		this.l48z7j1a();
	}
}
