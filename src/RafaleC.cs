/*
 * Builds the same kind of AircraftType definition as RafaleB, with most numbers identical. It
 * differs in w9o5ef07 (true), mass figures, bx3qi928, two aerodynamic coefficients and qc22upk8.
 * It also leaves wa1b1v7q and uti9697r to AircraftType. The local arrays cx, y and z1 to z4 reach
 * the object only through am6xis38 and the Set calls. The closing order is s26cx4f4, am6xis38, the
 * Set and MultiplyValues calls, then z97v5tp2 last.
 */
using System;

public class RafaleC : ValleRa.AircraftType
{
	public RafaleC ()
	{
		//Identification
        base.w9o5ef07 = true;
		base.w644g5m0 = "RafaleC";
		base.wnm1rm5c = "Rafale C";
		base.t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
		base.pec09tgt = 2006;
		base.uw0oe8z6 = 2012;
		//Limitations
		base.b14l5e81 = 0;
		base.vcechw35 = true;
		base.g605l1zr = 12f;
		base.z30qcb1s = 1.5f;
		base.qcignz69 = 11f;
		base.dlv52w2o = 0.5f;
		base.sy6vzg0w = 10f;
		base.l5oxt2u5 = 10f;
		base.p89hq55q = 24500f;
		base.u08123kp = 270f;
		// wa1b1v7q is not assigned here, unlike in RafaleB.
		base.ro31v71p = true;
		base.cewt4ou1 = 6111f;
		base.d20sgjj3 = 0.78;
		base.iy42w682 = 20f;
		base.kz1s43f5 = 4f;
		//Landing gear
		base.c54v95fv = 9.7;
		base.zata875b = "The Rafale C ('C' for chasseur, fighter) is a multi-role version for the French Air Force.";
		base.u6gg61o8 = 9850f;
		base.eis4v7kn = 4700.0;
		//Mass
		base.k476psbn = 82912.8;
		base.a7bc92r2 = 20323f;
		base.z9h739y0 = 113137.1;
		//Geometry
		base.v0841a62 = 45.7;
		base.z7q8kjgf = 10.8;
		base.fe1c96fk = 4.23;
		base.bx3qi928 = 11f;
		base.vib415n6 = 386.11;
		base.hgm65956 = 1.8;
		base.bz3hv6ow = 1.4;
		//Aerodynamics
		base.x5rg5839 = 19810.0;
		// uti9697r is not assigned here, unlike in RafaleB.
		base.ec747z2c = 0f;
        base.q79928iu = 3.6428;
        base.r0woeqkg = 0.0148;
        // -1.5903 here against -1.753 in RafaleB.
        base.o6zflzr3 = -1.5903;
        base.xw1dte8r = -0.112;
        base.b23w402q = -0.4796;
        base.p8219wey = -0.0073;
        base.n23cp5l8 = -0.2235;
        base.qq373n7n = 0.0225;
        base.pnh5m62g = 0.035;
        base.u6414h5l = 0.0044;
        // -0.6399 here against -0.652 in RafaleB.
        base.mw08l9bb = -0.6399;
        base.f14vv8c9 = 0.82;
        base.w18mf0k5 = 0.08;
        base.cl3v62d3 = 30.91;

        base.r4im22i9 = 270f;
        base.lk2762l7 = 231.6;

        base.sod85zl8 = 3f;
        // Twenty values for am6xis38 below. The f-suffixed entries widen to the same doubles as
        // plain literals.
        double[] cx = new double[] {
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			1.044,
			1.069,
			1.098,
			1.098,
			1.689,
			0.422,
			1.865,
			1.908,
			1.902,
			1.885,
			1.827,
			1.773,
			1.718,
			1.668
		};
        //Precession
        base.j9164xrl = true;
        base.ca0k58i7 = 151242.0;
        // r7y7k55s below is scaled by a literal equal to this value, not by this field.
        base.q47x15ar = 100086.6;
        // 36 values falling from 1.0 to 0.0, loaded by u44n9482.Set with 609.6 and 0.0 as its
        // first two arguments.
        double[] y = new double[] {
			1.0f,
			0.94,
			0.883,
			0.829,
			0.777,
			0.727,
			0.68,
			0.636,
			0.593,
			0.553,
			0.515,
			0.479,
			0.444,
			0.412,
			0.382,
			0.353,
			0.326,
			0.300,
			0.277,
			0.25f,
			0.227,
			0.206,
			0.187,
			0.17,
			0.155,
			0.14,
			0.128,
			0.116,
			0.105,
			0.096,
			0.087,
			0.079,
			0.072,
			0.065,
			0.059,
			0.0f
		};
        // 21 values ending in 0.0, loaded into m67fu56b and then scaled by ca0k58i7 (151242.0).
        double[] z1 = new double[] {
			1.0f,
			0.98,
			0.98,
			0.99,
			1.02,
			1.071,
			1.131,
			1.212,
			1.323,
			1.444,
			1.596,
			1.768,
			1.97,
			2.192,
			2.424,
			2.505,
			2.616,
			2.727,
			2.848,
			2.99,
			0.0f
		};
        // 21 values ending in 0.0, loaded into r7y7k55s and scaled by the literal 100086.6.
        double[] z2 = new double[] {
			1.0f,
			0.974,
			0.957,
			0.965,
			0.983,
			1.017,
			1.07,
			1.139,
			1.226,
			1.357,
			1.496,
			1.678,
			1.896,
			2.148,
			2.4,
			2.443,
			2.487,
			2.53,
			2.583,
			2.643,
			0.0f
		};
        // Passed to dohq5x42.Set in the order x2, x1, that is 0.1 then 0.
        double x1 = 0f;
        double x2 = 0.1;
        double[] z3 = new double[] {
			0.975,
			0.977,
			0.981,
			0.989,
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			0.917,
			0.847,
			0.792,
			0.743,
			0.698,
			0.659
		};

        double x3 = 0f;
        double x4 = 0.1;
        double[] z4 = new double[] {
			1.271,
			1.254,
			1.203,
			1.119,
			1f,
			0.985,
			0.978,
			0.963,
			0.963,
			0.978,
			0.97,
			0.844,
			0.733,
			0.637,
			0.556,
			0.496,
			0.444,
			0.4,
			0.378,
			0.341
		};
        //Armament
        base.nca458y5 = new string[]{
			"MICA-IR",
			"MICA-EM"
		};
        // 4 + 4 = 8, equal to the length of the attachment-point array below.
        base.o420678x = new int[] {
			4,
            4
		};

        // Indices pair up as left and right with x negated. y and z are shared within each pair.
        base.i2trl4yd = new ValleRa.Math.Vector3D[8];
        //Left
        base.i2trl4yd[0] = new ValleRa.Math.Vector3D(-4.359, -2.192, -0.665);
        base.i2trl4yd[1] = new ValleRa.Math.Vector3D(4.359, -2.192, -0.665);
        base.i2trl4yd[2] = new ValleRa.Math.Vector3D(-5.520, -3.087, -0.308);
        base.i2trl4yd[3] = new ValleRa.Math.Vector3D(5.520, -3.087, -0.308);
        base.i2trl4yd[4] = new ValleRa.Math.Vector3D(-3.281, -1.565, -0.570);
        base.i2trl4yd[5] = new ValleRa.Math.Vector3D(3.281, -1.565, -0.570);
        base.i2trl4yd[6] = new ValleRa.Math.Vector3D(-1.349, -2.473, -0.473);
        base.i2trl4yd[7] = new ValleRa.Math.Vector3D(1.349, -2.473, -0.473);

        // Angles pair like the points. Yaw and roll change sign within each pair, pitch does not.
        base.g5yjt8xa = new ValleRa.Math.Angles3D[8];
        base.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, 0, 0);
        base.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, 0, 0);
        base.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0, -2, 90);
        base.g5yjt8xa[3] = new ValleRa.Math.Angles3D(0, -2, -90);
        base.g5yjt8xa[4] = new ValleRa.Math.Angles3D(0, 0, 0);
        base.g5yjt8xa[5] = new ValleRa.Math.Angles3D(0, 0, 0);
        base.g5yjt8xa[6] = new ValleRa.Math.Angles3D(-3.5, -1.5, 40);
        base.g5yjt8xa[7] = new ValleRa.Math.Angles3D(3.5, -1.5, -40);

        // One flag per attachment point. The pair at indices 6 and 7 is false.
        base.jqj8liz4 = new bool[]{
            true,
            true,
            true,
            true,
            true,
            true,
            false,
            false
        };
        base.t1476ma0 = new string[] {
			"30MM_GIATM791"
		};
        base.nouh0rv0 = new int[] {
			1
		};

        base.thm4500b = 125;
        //gun-fire coordinates
        base.t8v54ea1 = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D (1.415, 1.686, -0.149)
		};

        base.j852qetk = "RBE2";
        base.oub5v74f = 130000f;
        base.qn916v55 = 2;
        base.yu79l45l = 2;
        base.q02p6x0n = 80;
        // 6 here against 9 in RafaleB.
        base.qc22upk8 = 6;
        base.qf3b757h = new ValleRa.Math.Vector3D(1.37, -4.32, 0.21);
        base.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, 9.66);
        base.w60y2h0w = true;
        base.mbzkzt8b = 0.1;
        base.j9w9zj56 = 0.7;

        base.w3p02u07 = new ValleRa.Math.Vector3D(5.288, -3.956, -0.257);

        // Depends on cl3v62d3 already holding 30.91, which gives 28.91 in the second row.
        double[,] mz1 = new double[,]{
            {10, 0},
            {cl3v62d3-2, 1}
        };
        sj6829k7 = new ValleRa.Math.TablePair(mz1, false);
        // The scale is multiplied by the deg2Rad constant right after the table is built.
        sj6829k7.MultiplyScale(ValleRa.Math.Angle.deg2Rad);

        cez2326i = 2f;

        base.r5urwj9y = new ValleRa.Math.Vector3D[2];

        base.r5urwj9y[0] = new ValleRa.Math.Vector3D(-0.613, -6.25, 0.2);
        base.r5urwj9y[1] = new ValleRa.Math.Vector3D(0.613, -6.25, 0.2);

        // Runs after all fields are assigned and before the tables are loaded.
        base.s26cx4f4 ();
        
        base.am6xis38(cx);
        base.dohq5x42.Set (x2, x1, z3, false);
		base.bl7i5f38.Set (x4, x3, z4, false);
		base.u44n9482.Set (609.6, 0.0, y, false);
        base.m67fu56b.Set (0.1, 0f, z1, false);
        // Follows the Set that loads z1, so it scales those values by 151242.0.
        base.m67fu56b.MultiplyValues(base.ca0k58i7);
		base.r7y7k55s.Set (0.1, 0.0f, z2, false);
        base.r7y7k55s.MultiplyValues(100086.6);
		// Last step, once all five tables are loaded and the two are scaled.
		base.z97v5tp2 ();

	}

	/// <summary>
	/// this() runs the full build first. Then w9o5ef07 is rewritten with the true it already holds,
	/// and c29za9hj takes variant.
	/// </summary>
	public RafaleC (int variant): this()
	{
        w9o5ef07 = true;
		base.c29za9hj = variant;
	}
}
