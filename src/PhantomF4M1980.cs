/*
 * Sets up one aircraft type entirely in its constructor. It assigns fixed values to fields
 * inherited from AircraftType and builds five local numeric arrays that reach the object only
 * through the calls at the end. Those calls run in a fixed order: s26cx4f4 first, then am6xis38
 * with the Mach array, then five table Set calls (two of them rescaled afterwards), and z97v5tp2
 * last.
 */
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Math;

public class PhantomF4M1980 : AircraftType
{
	public PhantomF4M1980()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4M_80";
		this.wnm1rm5c = "F-4M Phantom FGR.2";
		this.t88om52o = vw7djewh.RAF;
		this.pec09tgt = 1980;
		this.uw0oe8z6 = 1985;
		this.b14l5e81 = 1;
		this.q41brd93 = true;
		this.yl51ks39 = true;
		this.vcechw35 = true;
		this.b6xk7y6t = 6.5;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 4.0;
		this.u08123kp = 240.0;
		this.wa1b1v7q = 2;
		this.ro31v71p = true;
		this.cewt4ou1 = 3953.6000000000004;
		this.d20sgjj3 = 0.68;
		this.iy42w682 = 23.0;
		this.kz1s43f5 = 4.5;
		this.c54v95fv = -9.37;
		this.hj4820gu = "loading60";
		this.zata875b = "The F-4M in 1980 is upgraded with Skyflash missiles and decoy dispensers.";
		this.u6gg61o8 = 14426.0;
		this.eis4v7kn = 5519.0;
		this.k476psbn = 135356.3;
		this.a7bc92r2 = 27696.5;
		this.z9h739y0 = 154713.1;
		this.v0841a62 = 49.24;
		this.z7q8kjgf = 11.79;
		this.fe1c96fk = 4.89;
		this.bx3qi928 = 8.5;
		this.vib415n6 = 386.06;
		this.hgm65956 = 1.905;
		this.bz3hv6ow = 0.98;
		this.x5rg5839 = 16580.0;
		this.uti9697r = 15849.6;
		this.ec747z2c = 0.01;
		this.q79928iu = 3.388;
		this.r0woeqkg = 0.0206;
		this.o6zflzr3 = -16.6462;
		this.xw1dte8r = -1.9353;
		this.b23w402q = -0.4958;
		this.p8219wey = -0.1021;
		this.n23cp5l8 = -0.181;
		this.qq373n7n = 0.015;
		this.pnh5m62g = 0.0975;
		this.u6414h5l = -0.0075;
		this.mw08l9bb = -0.9616;
		this.f14vv8c9 = 0.564;
		this.w18mf0k5 = 0.23;
		this.cl3v62d3 = 24.37;
		this.r4im22i9 = 230.0;
		this.lk2762l7 = 236.2;
		// This array has twenty-one entries and is passed only to am6xis38, which runs after
		// s26cx4f4.
		double[] machScale = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.953,
			0.949,
			0.942,
			0.942,
			2.465,
			2.376,
			2.28,
			2.223,
			2.203,
			2.154,
			2.11,
			2.031,
			1.965,
			1.905,
			1.851
		};
		this.j9164xrl = true;
		// ca0k58i7 and q47x15ar have to be assigned before the MultiplyValues calls at the end.
		// Those calls multiply the afterburner and military arrays, which both start at 1.0, by
		// these two numbers.
		this.ca0k58i7 = 182510.6;
		this.q47x15ar = 108981.4;
		// There are thirty-one entries, registered at spacing 609.6 from 0.0, so the final 0.0
		// sits at 30 × 609.6 = 18288. The values before that fall from 1.0 to 0.096.
		double[] altitudeScale = new double[]
		{
			1.0,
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
			0.3,
			0.277,
			0.25,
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
			0.0
		};
		// These twenty-two entries are set at spacing 0.1 from 0.0 and then multiplied by
		// ca0k58i7. For example, index 4 (1.02) becomes 182510.6 × 1.02 ≈ 186160.8, and the
		// trailing 0.0 stays 0.
		double[] afterburnerScale = new double[]
		{
			1.0,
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
			3.131,
			0.0
		};
		// This array has the same layout as the afterburner array but is scaled by q47x15ar. Index
		// 0 becomes 108981.4, and index 14 (2.4) becomes about 261555.4.
		double[] militaryScale = new double[]
		{
			1.0,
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
			2.704,
			0.0
		};
		double firstTableStart = 0.0;
		double firstTableStep = 0.1;
		// The start and step are kept as locals and passed with the array to dohq5x42.Set. At step
		// 0.1, the twenty-one entries run from 0.0 to 2.0.
		double[] firstTable = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.976,
			0.934,
			0.934,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698,
			0.698
		};
		double secondTableStart = 0.0;
		double secondTableStep = 0.1;
		// This table goes to bl7i5f38.Set with the same start and step. Its value is 1.0 at index
		// 4, with larger values before that.
		double[] secondTable = new double[]
		{
			1.105,
			1.099,
			1.079,
			1.046,
			1.0,
			0.993,
			0.99,
			0.978,
			0.97,
			0.969,
			0.953,
			0.81,
			0.659,
			0.547,
			0.459,
			0.393,
			0.335,
			0.294,
			0.262,
			0.233,
			0.221
		};
		// The two name entries line up by position with the two counts below. Those counts add up
		// to 8, which is the length of i2trl4yd and g5yjt8xa.
		this.nca458y5 = new string[]
		{
			"AIM-9L",
			"Skyflash"
		};
		this.o420678x = new int[]
		{
			4,
			4
		};
		// Positions come in pairs that differ only in the sign of x. Each g5yjt8xa entry at the
		// same index holds the matching angles.
		this.i2trl4yd = new Vector3D[8];
		this.i2trl4yd[0] = new Vector3D(-2.3, 0.9299999999999999, -1.18);
		this.i2trl4yd[1] = new Vector3D(2.3, 0.9299999999999999, -1.18);
		this.i2trl4yd[2] = new Vector3D(-1.8, 0.9299999999999999, -1.18);
		this.i2trl4yd[3] = new Vector3D(1.8, 0.9299999999999999, -1.18);
		this.i2trl4yd[4] = new Vector3D(-0.5, 3.37, -0.94);
		this.i2trl4yd[5] = new Vector3D(0.5, 3.37, -0.94);
		this.i2trl4yd[6] = new Vector3D(-1.08, -2.35, -0.97);
		this.i2trl4yd[7] = new Vector3D(1.08, -2.35, -0.97);
		this.g5yjt8xa = new Angles3D[8];
		this.g5yjt8xa[0] = new Angles3D(0.0, -1.0, 90.0);
		this.g5yjt8xa[1] = new Angles3D(0.0, -1.0, -90.0);
		this.g5yjt8xa[2] = new Angles3D(0.0, -1.0, -90.0);
		this.g5yjt8xa[3] = new Angles3D(0.0, -1.0, 90.0);
		this.g5yjt8xa[4] = new Angles3D(2.0, 0.0, 47.0);
		this.g5yjt8xa[5] = new Angles3D(-2.0, 0.0, 43.0);
		this.g5yjt8xa[6] = new Angles3D(0.0, 2.0, 50.0);
		this.g5yjt8xa[7] = new Angles3D(0.0, 2.0, 40.0);
		// The single name here lines up with one count of 1 and one position in t8v54ea1.
		this.t1476ma0 = new string[]
		{
			"GP_SUU23"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		this.q7sz2xee = true;
		this.t8v54ea1 = new Vector3D[1];
		this.t8v54ea1[0] = new Vector3D(0.0, 1.41, -1.37);
		this.thm4500b = 1200;
		this.j852qetk = "AWG-12";
		this.oub5v74f = 48152.0;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.qc22upk8 = 6;
		this.qf3b757h = new Vector3D(2.17, -0.75, -1.11);
		this.dc1rb396 = new Vector3D(2.59, -6.83, -6.83);
		this.w60y2h0w = true;
		this.w3p02u07 = new Vector3D(5.838, -4.681, -0.395);
		this.r5urwj9y = new Vector3D[2];
		this.r5urwj9y[0] = new Vector3D(-0.65, -5.33, -0.58);
		this.r5urwj9y[1] = new Vector3D(0.65, -5.33, -0.58);
		// s26cx4f4 runs before am6xis38 and the table set-up, and z97v5tp2 runs only after every
		// table is filled. New set-up steps belong between these calls.
		this.s26cx4f4();
		this.am6xis38(machScale);
		this.dohq5x42.Set(firstTableStep, firstTableStart, firstTable, false);
		this.bl7i5f38.Set(secondTableStep, secondTableStart, secondTable, false);
		this.u44n9482.Set(609.6, 0.0, altitudeScale, false);
		this.m67fu56b.Set(0.1, 0.0, afterburnerScale, false);
		// MultiplyValues follows Set so that it scales the array just registered.
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1, 0.0, militaryScale, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		this.z97v5tp2();
	}
}
