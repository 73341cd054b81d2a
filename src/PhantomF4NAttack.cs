/*
 * Derives a variant from PhantomF4N after the base constructor has finished, swapping in a smaller
 * set of names, counts, positions and angles before calling l48z7j1a.
 */
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Math;

public class PhantomF4NAttack : PhantomF4N
{
	public PhantomF4NAttack()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4N_atg";
		this.c6729364 = false;
		// These arrays replace the ones built by the base constructor. Their counts of 2 and 2 add
		// up to 4, matching the four positions and four angles below.
		this.nca458y5 = new string[]
		{
			"AGM-12B",
			"AGM-45B"
		};
		this.o420678x = new int[]
		{
			2,
			2
		};
		this.i2trl4yd = new Vector3D[4];
		this.i2trl4yd[0] = new Vector3D(-2.05, 1.1400000000000003, -1.5599999999999998);
		this.i2trl4yd[1] = new Vector3D(2.05, 1.1400000000000003, -1.5599999999999998);
		this.i2trl4yd[2] = new Vector3D(-3.47, -1.23, -1.48);
		this.i2trl4yd[3] = new Vector3D(3.47, -1.23, -1.48);
		this.g5yjt8xa = new Angles3D[4];
		this.g5yjt8xa[0] = new Angles3D(0.0, -1.0, 0.0);
		this.g5yjt8xa[1] = new Angles3D(0.0, -1.0, 0.0);
		this.g5yjt8xa[2] = new Angles3D(0.0, -1.0, 0.0);
		this.g5yjt8xa[3] = new Angles3D(0.0, -1.0, 0.0);
		this.t1476ma0 = new string[]
		{
			"GP_MK4"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		// The replacement set keeps one name, one count of 1 and one position in t8v54ea1.
		this.q7sz2xee = true;
		this.t8v54ea1 = new Vector3D[1];
		this.t8v54ea1[0] = new Vector3D(0.0, -0.5759999999999998, -1.37);
		this.thm4500b = 750;
		// l48z7j1a runs only after every replacement above is in place.
		this.l48z7j1a();
	}
}
