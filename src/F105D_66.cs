/*
 * Sets up a second aircraft definition that derives straight from AircraftType, not from F105D. It
 * repeats the whole constructor and shares no value with F105D, so editing one leaves the other
 * unchanged. Compared with F105D it sets q41brd93 and yl51ks39 and raises g605l1zr and he5pui85.
 * It also changes the mass constants, ec747z2c, mw08l9bb and the first curve table, and adds the
 * avionics block. The finishing calls run in the same order as in F105D. F105D_66_atg builds on
 * this constructor.
 */
using ValleRa;
using ValleRa.Math;

public class F105D_66 : AircraftType
{
	public F105D_66()
		: base()
	{
		w9o5ef07 = true;

		w644g5m0 = "F-105D_66";
		wnm1rm5c = "F-105D Thunderchief";
		t88om52o = k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1966;
		uw0oe8z6 = 1973;
		b14l5e81 = 3;

		// F105D never sets these two, so there they keep whatever AircraftType gives them.
		q41brd93 = true;
		yl51ks39 = true;

		c6729364 = false;
		vcechw35 = true;
		g605l1zr = 45;
		he5pui85 = 1.1;
		b6xk7y6t = 6.5;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 2;
		u08123kp = 240;

		ro31v71p = true;
		cewt4ou1 = 4570.1;
		d20sgjj3 = 0.79;
		iy42w682 = 25.5;
		kz1s43f5 = 4.5;
		c54v95fv = 10.55;

		zata875b = "The F-105D in 1966 is upgraded with additional armor and RWR gear.";

		/* MASS */

		u6gg61o8 = 12474.0;
		eis4v7kn = 4130.7;
		k476psbn = 209679.2;
		a7bc92r2 = 15817.0;
		z9h739y0 = 221549.5;
		v0841a62 = 35.77;
		z7q8kjgf = 10.65;
		fe1c96fk = 3.5;
		bx3qi928 = 7.33;
		vib415n6 = 373.7;
		hgm65956 = 2.105;
		bz3hv6ow = 0.98;

		x5rg5839 = 15240.0;
		uti9697r = 12700.0;
		ec747z2c = -0.035;
		q79928iu = 3.8747;
		r0woeqkg = 0.0171;
		o6zflzr3 = -30.0062;
		xw1dte8r = -3.6045;
		b23w402q = -0.6883;
		p8219wey = -0.0426;
		n23cp5l8 = -0.2685;
		qq373n7n = 0.0562;
		pnh5m62g = 0.1315;
		u6414h5l = -0.0263;
		mw08l9bb = -1.9016;
		f14vv8c9 = 0.6;
		w18mf0k5 = 0.25;
		cl3v62d3 = 24.34;
		r4im22i9 = 230.41;
		lk2762l7 = 236.15;

		/* Thrust */

		double[] thrustTable = new double[]{ 1, 1, 1, 1, 1, 1, 0.987, 0.994, 1, 1, 2.586, 1.252, 2.073, 1.998, 1.93, 1.871, 1.767, 1.676, 1.601, 1.533, 1.472, 1.415, 1.367, };
		j9164xrl = true;
		ca0k58i7 = 108981.4;
		q47x15ar = 71616.4;

		double[] altitudeTable = new double[]{ 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.286, 0.244, 0.206, 0.175, 0.147, 0.123, 0.102, 0.084, 0 };

		double[] thrustCurveA = new double[]{ 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 4.335, 0 };
		double[] thrustCurveB = new double[]{ 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 0 };

		double curveStart1 = 0;
		double curveStep1 = 0.1;
		// This matches F105D's table except for a few entries from the seventh on, which are
		// slightly higher: 0.997 becomes 0.998 and 0.878 becomes 0.879.
		double[] curveTable1 = new double[]{ 1, 1, 1, 1, 1, 1, 0.998, 0.977, 0.951, 0.951, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879, 0.879 };

		double curveStart2 = 0;
		double curveStep2 = 0.1;
		double[] curveTable2 = new double[]{ 1.1, 1.094, 1.075, 1.044, 1, 0.994, 0.991, 0.98, 0.97, 0.968, 0.892, 0.756, 0.607, 0.5, 0.416, 0.353, 0.298, 0.26, 0.229, 0.202, 0.192, 0.187, 0.182 };

		/* WEAPONS */

		nca458y5 = new string[]{ "AIM-9B", };
		o420678x = new int[]{ 4 };
		// The store and gun stations are the same as F105D's. The count 4 again equals the four
		// positions and the four angles.
		i2trl4yd = new Vector3D[]{
			new Vector3D(-4.51, -3.02, -0.58),
			new Vector3D(4.01, -3.02, -0.58),
			new Vector3D(-4.01, -3.02, -0.58),
			new Vector3D(4.51, -3.02, -0.58), };
		g5yjt8xa = new Angles3D[]{
			new Angles3D(0.0, -4.0, 90.0),
			new Angles3D(0.0, -4.0, 90.0),
			new Angles3D(0.0, -4.0, -90.0),
			new Angles3D(0.0, -4.0, -90.0), };
		t1476ma0 = new string[]{ "20MM_M61A1", };
		nouh0rv0 = new int[]{ 1 };
		t8v54ea1 = new Vector3D[]{
			new Vector3D(-0.55, 7.06, -0.5700000000000001), };

		/* SENSORS */

		thm4500b = 1028;
		j852qetk = "R-14A";
		oub5v74f = 23150;

		/* avionics */
		yu79l45l = 2;
		// yu79l45l is 2 here against 1 in F105D. This type also sets q02p6x0n, l27mlo9y and
		// h7w8kc5l, which F105D leaves alone.
		q02p6x0n = 30.0;

		l27mlo9y = true;
		h7w8kc5l = 307.52;

		kqpz7ltc = 0.6;

		w3p02u07 = new Vector3D(5.258, -4.933, -0.063);
		r5urwj9y = new Vector3D[]{ new Vector3D(0.0, -9.27, 0.010000000000000009), };

		/* FINISHING */

		s26cx4f4();

		// The finishing order is the same as in F105D, so every table local above must be declared
		// before its call here.
		am6xis38(thrustTable);

		dohq5x42.Set(curveStep1, curveStart1, curveTable1, false);
		bl7i5f38.Set(curveStep2, curveStart2, curveTable2, false);

		u44n9482.Set(609.6, 0, altitudeTable, false);

		m67fu56b.Set(0.1, 0, thrustCurveA, false);
		m67fu56b.MultiplyValues(ca0k58i7);

		r7y7k55s.Set(0.1, 0, thrustCurveB, false);
		r7y7k55s.MultiplyValues(q47x15ar);

		z97v5tp2();
	}
}
