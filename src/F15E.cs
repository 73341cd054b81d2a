/*
 * Sets up one aircraft definition in the same order as F105D: fields, local tables, stations,
 * sensors, then the finishing calls. It also sets fields the other types here leave alone, such as
 * nbyigvtr, qcignz69, wa1b1v7q, hj4820gu, qn916v55, the qc22upk8 group and zs6kv04g. A second
 * constructor takes an int and builds on the first.
 */
using ValleRa;
using ValleRa.Math;

public class F15E : AircraftType
{
	public F15E()
		: base()
	{
		w9o5ef07 = true;

		w644g5m0 = "F-15E";
		wnm1rm5c = "F-15E Strike Eagle";
		t88om52o = k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1988;
		uw0oe8z6 = 1991;
		b14l5e81 = 1;

		c6729364 = false;
		vcechw35 = true;
		nbyigvtr = 180.0554;
		qcignz69 = 9;
		b6xk7y6t= 8;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 4;
		u08123kp = 300;
		wa1b1v7q = 2;

		ro31v71p = true;
		cewt4ou1 = 5395.5;
		d20sgjj3 = 0.73;
		iy42w682 = 23;
		kz1s43f5 = 4.5;
		c54v95fv = 11.23;
		hj4820gu = "loading70";

		zata875b = "The F-15E is a multi-role strike fighter version of the F-15.";

		/* MASS */

		u6gg61o8 = 14379.1;
		eis4v7kn = 15218;
		k476psbn = 300853.9;
		a7bc92r2 = 36364.7;
		z9h739y0 = 330604.3;
		v0841a62 = 56.49;
		z7q8kjgf = 13.01;
		fe1c96fk = 4.86;
		bx3qi928 = 9;
		vib415n6 = 411.79;
		hgm65956 = 2.54;
		bz3hv6ow = 0.98;

		x5rg5839 = 18288;
		uti9697r = 18288;
		ec747z2c = 0.0368;
		q79928iu = 4.1079;
		r0woeqkg = 0.0191;
		o6zflzr3 = -29.664;
		xw1dte8r = -2.311;
		b23w402q = -0.5385;
		p8219wey = -0.049;
		n23cp5l8 = -0.3001;
		qq373n7n = 0.0326;
		pnh5m62g = 0.1272;
		u6414h5l = 0.0026;
		mw08l9bb = -1.337;
		f14vv8c9 = 0.798;
		w18mf0k5 = 0.18;
		cl3v62d3 = 24.9;
		r4im22i9 = 213.83;
		lk2762l7 = 231.63;

		double[] altitudeTable = new double[]{ 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0 };

		double[] thrustCurveA = new double[]{ 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0 };
		double[] thrustCurveB = new double[]{ 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0 };

		double curveStart1 = 0;
		double curveStep1 = 0.1;
		double[] curveTable1 = new double[]{ 1, 1, 1, 1, 1, 1, 0.988, 0.967, 0.941, 0.941, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873 };

		double curveStart2 = 0;
		double curveStep2 = 0.1;
		double[] curveTable2 = new double[]{ 1.108, 1.101, 1.081, 1.047, 1, 0.994, 0.984, 0.965, 0.95, 0.956, 0.877, 0.832, 0.791, 0.757, 0.727, 0.706, 0.687, 0.671, 0.663, 0.65, 0.644, 0.639, 0.634, 0.629, 0.629, 0.629, 0.526 };

		// thrustTable is declared after the other tables here. A local only has to exist before
		// am6xis38 reads it, so this order does not change the result. It has 27 entries, as do
		// both curve tables. The two thrust curves have 28, ending in 0, and altitudeTable has 33.
		double[] thrustTable = new double[]{ 1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1, 1.895, 1.605, 1.795, 1.75, 1.698, 1.594, 1.502, 1.425, 1.362, 1.308, 1.262, 1.218, 1.18, 1.145, 1.113, 1.088, 1.06 };
		j9164xrl = true;
		ca0k58i7 = 212002.2;
		q47x15ar = 130510.8;

		/* WEAPONS */

		nca458y5 = new string[]{ "AIM-9M", "AIM-7M" };
		// Two names with four each give 4 + 4 = 8, matching the eight positions in i2trl4yd and
		// the eight angles in g5yjt8xa.
		o420678x = new int[]{ 4, 4 };
		i2trl4yd = new Vector3D[]{
			new Vector3D(-3.26, .81, -.088),
			new Vector3D(3.26, .81, -.088),
			new Vector3D(-2.6, .81, -.088),
			new Vector3D(2.6, .81, -.088),
			new Vector3D(-1.718, -1.882, -1.068),
			new Vector3D(1.718, -1.882, -1.068),
			new Vector3D(-1.718, 1.937, -1.106),
			new Vector3D(1.718, 1.937, -1.106), };
		g5yjt8xa = new Angles3D[]{
			new Angles3D(0.0, 0.0, 90.0),
			new Angles3D(0.0, 0.0, -90.0),
			new Angles3D(0.0, 0.0, -90.0),
			new Angles3D(0.0, 0.0, 90.0),
			new Angles3D(0.0, -2.0, 0.0),
			new Angles3D(0.0, -2.0, 0.0),
			new Angles3D(0.0, 0.0, 0.0),
			new Angles3D(0.0, 0.0, 0.0), };
		t1476ma0 = new string[]{ "20MM_M61A1", };
		nouh0rv0 = new int[]{ 1 };
		t8v54ea1 = new Vector3D[]{
			new Vector3D(1.87, 3.07, 0.28), };

		/* SENSORS */

		thm4500b = 512;
		j852qetk = "APG-70";
		// This evaluates to 185200, where the other types here assign a plain literal.
		oub5v74f = 100.0 * 1852.0;

		qn916v55 = 2;

		yu79l45l = 2;
		q02p6x0n = 70.0;

		qc22upk8 = 9;
		qf3b757h = new Vector3D(1.13, 1.4, -0.88);
		dc1rb396 = new Vector3D(2.59, 0, -9.66);
		w60y2h0w = true;
		t59l7v83 = 0.667;

		kqpz7ltc = 0.667;

		w3p02u07 = new Vector3D(6.56, -2.949, 0.031);
		// r5urwj9y holds two entries here, against one in each of the other types.
		r5urwj9y = new Vector3D[]{ new Vector3D(-0.7, -6.5, 0), new Vector3D(0.7, -6.5, 0) };

		/* FINISHING */

		s26cx4f4();

		am6xis38(thrustTable);

		dohq5x42.Set(curveStep1, curveStart1, curveTable1, false);
		bl7i5f38.Set(curveStep2, curveStart2, curveTable2, false);

		u44n9482.Set(609.6, 0, altitudeTable, false);

		m67fu56b.Set(0.1, 0, thrustCurveA, false);
		m67fu56b.MultiplyValues(ca0k58i7);

		r7y7k55s.Set(0.1, 0, thrustCurveB, false);
		r7y7k55s.MultiplyValues(q47x15ar);

		// zs6kv04g is assigned after the Set calls and before z97v5tp2. Of the finishing calls,
		// only z97v5tp2 runs after this assignment.
		zs6kv04g = 1;

		z97v5tp2();
	}

	/// <summary>
	/// Runs the whole parameterless constructor, through z97v5tp2, before storing fmV in c29za9hj.
	/// No call made during that constructor sees fmV.
	/// </summary>
	public F15E(int fmV)
		: this()
	{
		w9o5ef07 = true;
		c29za9hj = fmV;
	}
}
