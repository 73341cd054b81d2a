/*
 * Configures one aircraft type. The MiG27 constructor assigns fixed values to fields of its
 * AircraftType base, builds local arrays and a two-column table, and then passes the arrays to
 * base members in a fixed order. The scalar fields come first because later steps read them:
 * r4im22i9 feeds lowMul, z7q8kjgf feeds b540517l, and ca0k58i7 and q47x15ar are passed to
 * MultiplyValues on the two thrust tables. s26cx4f4 runs before any table is loaded, and z97v5tp2
 * runs last, after every table is set.
 */
using ValleRa;
using ValleRa.Math;

public class MiG27 : AircraftType
{
	public MiG27()
	{
		w9o5ef07 = true;
		w644g5m0 = "MiG-27";
		wnm1rm5c = "MiG-27 'Flogger-D'";
		t88om52o = k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1975;
		uw0oe8z6 = 1989;
		b14l5e81 = 2;
		q41brd93 = false;
		c6729364 = false;
		g605l1zr = 30.0;
		qcignz69 = 8.0;
		dlv52w2o = 0.5;
		sy6vzg0w = 2.0;
		l5oxt2u5 = 4.0;
		u08123kp = 240.0;
		cewt4ou1 = 639.0;
		d20sgjj3 = 0.95;
		iy42w682 = 22.5;
		kz1s43f5 = 4.5;
		c54v95fv = 9.35;
		zata875b = "The MiG-27 is a dedicated ground-attack version of the MiG-23.";
		u6gg61o8 = 11908.0;
		eis4v7kn = 3970.0;
		k476psbn = 91131.6;
		a7bc92r2 = 40991.2;
		z9h739y0 = 163576.1;
		v0841a62 = 37.35;
		z7q8kjgf = 13.95;
		fe1c96fk = 2.97;
		bx3qi928 = 7.0;
		vib415n6 = 375.0;
		hgm65956 = 1.7;
		bz3hv6ow = 0.98;
		x5rg5839 = 16800.0;
		uti9697r = 14630.4;

		ec747z2c = -0.0218;
		q79928iu = 3.5888;      
		r0woeqkg = 0.0145;
		o6zflzr3 = -18.9585;
		xw1dte8r = -2.7147;
		b23w402q = -0.3132;
		p8219wey = 0;           
		n23cp5l8 = -0.1470;
		qq373n7n = -0.0011;
		pnh5m62g = 0.0160;
		u6414h5l = -0.0023;
		mw08l9bb = -0.373;     
		f14vv8c9 = 0.693;
		w18mf0k5 = 0.22;        
		cl3v62d3 = 24.21;
		r4im22i9 = 145.0;		
		lk2762l7 = 236.2;

		// kmThrMulPlane, kMulA and kMulB each have 19 entries. kAbThrust and kMilThrust have 20,
		// one more, and each of those ends in 0.0. The first six kmThrMulPlane entries are 1.0.
		double[] kmThrMulPlane = new double[]
		{
			1.0, 1.0, 1.0, 1.0, 1.0,
			1.0,
			1.006,
			1.022,
			1.037,
			0.977,
			1.873,
			1.643,
			1.553,
			1.501,
			1.460,
			1.435,
			1.417,
			1.401,
			1.387
		};

		j9164xrl = true;
		ca0k58i7 = 122583.1;
		q47x15ar = 81395.2;

		double[] kCx0 = new double[]
		{
		1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68,	0.636, 0.593, 0.553,
		0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,	0.277,0.237,0.203,
		0.174,0.148,0.126,0.106,0.089,0.074,0.061,0.05,	0.041,0.00
		};

		double[] kAbThrust = new double[]
		{
		  1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 
		1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 0.0 
		};

		double[] kMilThrust = new double[]
		{
		 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357,
		1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 0.0
		};

		double kMulBStart = 0.0;
		double kMulBStep = 0.1;
		double[] kMulA = new double[]
		{
			1.241, 1.241, 1.241, 1.241, 
			1.0,
			1.0,
			0.997,
			0.977,
			0.952,
			0.806,
			0.779,
			0.779,
			0.779,
			0.779,
			0.779,
			0.779,
			0.779,
			0.779,
			0.779
		};
		double kMulAStart = 0.0;
		double kMulAStep = 0.1;
		double[] kMulB = new double[]
		{
			1.062, 1.064, 1.068, 1.073, 
			1.0,
			1.0,
			0.999,
			0.987,
			0.968,
            0.908,
            0.883,
            0.780,
            0.656,
            0.656,
            0.656,
            0.656,
            0.656,
            0.656,
            0.656
		};
		// With r4im22i9 = 145.0, 170.0 / 145.0 gives about 1.172. The next four lines write that
		// value into kMulB[0] to kMulB[3] before the array reaches bl7i5f38.Set, so changing
		// r4im22i9 changes those four entries.
		double lowMul = 170.0 / r4im22i9;
		kMulB[0] = lowMul;
		kMulB[1] = lowMul;
		kMulB[2] = lowMul;
		kMulB[3] = lowMul;
		// 13.95 / 7.78 is about 1.793, so b540517l becomes about 3.215. z7q8kjgf must already be
		// assigned when this line runs.
		double spanRatio = z7q8kjgf / 7.78;
		b540517l = spanRatio * spanRatio;
		// nca458y5 and o420678x are parallel arrays: one name paired with a count of 2. That count
		// equals the two i2trl4yd entries and the two jqj8liz4 flags below.
		nca458y5 = new string[]
		{
			"AS-10"
		};
		o420678x = new int[]
		{
			2
		};
		// The two entries differ only in the sign of X, giving a mirrored left and right pair.
		// jqj8liz4 holds one flag for each entry.
		i2trl4yd = new Vector3D[2];
		i2trl4yd[0] = new Vector3D(-1.47, 0.13, -0.0440000000000000252);
		i2trl4yd[1] = new Vector3D(1.47, 0.13, -0.0440000000000000252);
		jqj8liz4 = new bool[]
		{
			true,
			true
		};
		d341mh1m = new Vector3D[2];
		d341mh1m[0] = new Vector3D(-0.7, 1.36, -0.76);
		d341mh1m[1] = new Vector3D(0.7, 1.36, -0.76);
		uct3z70m = "Rocket_57mm";
		vm1vu162 = 32;
		ebl7eigx = 528.0;
		t1476ma0 = new string[]
		{
			"30MM_GSH630"
		};
		nouh0rv0 = new int[]
		{
			1
		};
		t8v54ea1 = new Vector3D[1];
		t8v54ea1[0] = new Vector3D(0.0, 3.36, -0.57);
		thm4500b = 260;
		yu79l45l = 2;
		q02p6x0n = 40.0;
		qc22upk8 = 3;
		qf3b757h = new Vector3D(0.93, 0.3, 0.78);
		dc1rb396 = new Vector3D(2.59, 0.0, 9.66);
		w60y2h0w = true;
		// Each row is a pair. The first column rises from 0.4 to 0.81. The second column steps
		// from 1.0 to 0.48 and then to 0.0, and each step happens over a 0.01 change in the first
		// column.
		double[,] table = new double[4, 2]
		{
		{0.4, 1.0},
		{0.41, 0.48},
		{0.8, 0.48},
		{0.81, 0.0}
		};
		s527hnqo = new TablePair(table, false);
		qswic38w = 0.2;
		qyf194r5 = 2;
		r5urwj9y = new Vector3D[2];
		r5urwj9y[0] = new Vector3D(0.0, -6.0, 0.0);
        // s26cx4f4 must run before any of the Set calls below. am6xis38 receives kmThrMulPlane.
        s26cx4f4();
		am6xis38(kmThrMulPlane);
		dohq5x42.Set(kMulAStep, kMulAStart, kMulA, false);
		bl7i5f38.Set(kMulBStep, kMulBStart, kMulB, false);
		// kCx0 has 31 entries and gets 609.6 in the position where the kMulA call passes
		// kMulAStep, whereas every other table here gets 0.1. Counting from 0.0, its last entry
		// sits at 30 × 609.6 = 18288.
		u44n9482.Set(609.6, 0.0, kCx0, false);
		// Each thrust table is loaded and then given to MultiplyValues with ca0k58i7 (122583.1) or
		// q47x15ar (81395.2). Both fields must therefore be assigned before these lines.
		m67fu56b.Set(0.1, 0.0, kAbThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, kMilThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		// z97v5tp2 is called last, after every table above is in place.
		z97v5tp2();
	}
}
