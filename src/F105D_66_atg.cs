/*
 * Derives from F105D_66, so that whole constructor runs first, finishing calls included. This one
 * then renames the type and swaps in two store names, two of each, on four new stations. It ends
 * with l48z7j1a.
 */
using ValleRa;
using ValleRa.Math;

public class F105D_66_atg : F105D_66
{
	public F105D_66_atg()
		: base()
	{
		w9o5ef07 = true;

		w644g5m0 = "F-105D_66_atg";

		c6729364 = false;

		/* WEAPONS */

		nca458y5 = new string[]{ "AGM-12B", "AGM-45A" };
		o420678x = new int[]{ 2, 2 };
		i2trl4yd = new Vector3D[]{
				new Vector3D(-4.26,-3.27,-.71),
				new Vector3D(4.26,-3.27,-.71),
				new Vector3D(-3.27,-2.2199999999999998,-.87),
				new Vector3D(3.27,-2.2199999999999998,-.96)};
		g5yjt8xa = new Angles3D[]{
				new Angles3D(0,-4,0),
				new Angles3D(0,-4,0),
				new Angles3D(0,-4,0),
				new Angles3D(0,-4,0)};

		/* FINISHING */

		l48z7j1a();
	}
}
