/*
 * Runs the full F105D constructor first. It then renames the type, calls bykk8gs2, sets d341mh1m
 * and the uct3z70m fields, and ends with l48z7j1a. Its store lists keep F105D's values.
 */
using ValleRa;
using ValleRa.Math;

public class F105D_atg : F105D
{
	public F105D_atg()
		: base()
	{
		w9o5ef07 = true;

		w644g5m0 = "F-105D_atg";

		c6729364 = false;

		/* MASS */

		bykk8gs2();

		/* WEAPONS */

		d341mh1m = new Vector3D[]{
				new Vector3D(-4.26,-3.27,-.76),
				new Vector3D(4.26,-3.27,-.76),
				new Vector3D(-3.27,-2.32,-.86),
				new Vector3D(3.27,-2.32,-.86)};

		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 780;

		/* FINISHING */

		l48z7j1a();
	}
}
