/*
 * Sets up one aircraft type in its constructor, following the same order as the other Phantom
 * types. After the inherited fields are assigned, local tables are built and registered: s26cx4f4,
 * then am6xis38 with the Mach array, then five Set calls (two rescaled), then z97v5tp2. Unlike
 * those types, it also builds a two-row TablePair stored in sj6829k7. Unlike the other shown
 * Phantom types, it never assigns w9o5ef07.
 */
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Math;

public class PhantomF4S : AircraftType
{
	public PhantomF4S()
	{
		this.w644g5m0 = "F-4S";
		this.wnm1rm5c = "F-4S Phantom II";
		this.t88om52o = vw7djewh.USN;
		this.pec09tgt = 1979;
		this.uw0oe8z6 = 1983;
		this.b14l5e81 = 2;
		this.q41brd93 = true;
		this.s9n1509u = true;
		this.vcechw35 = true;
		this.he5pui85 = 1.1000000000000001;
		this.b6xk7y6t = 6.5;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 4.0;
		this.u08123kp = 240.0;this.wa1b1v7q = 2;
		this.ro31v71p = true;
		this.cewt4ou1 = 3953.6000000000004;
		this.d20sgjj3 = 0.84;
		this.r976kzbt = "F-4S_GREY";
		this.iy42w682 = 23.0;
		this.kz1s43f5 = 4.5;
		this.c54v95fv = -9.37;
		this.hj4820gu = "loading60";
		this.zata875b = "The F-4S is the F-4J refurbished to extend its service life.";
		this.u6gg61o8 = 14399.5;
		this.eis4v7kn = 6125.9;
		this.k476psbn = 135107.6;
		this.a7bc92r2 = 27645.6;
		this.z9h739y0 = 154428.9;
		this.v0841a62 = 49.24;
		this.z7q8kjgf = 11.79;
		this.fe1c96fk = 4.89;
		this.bx3qi928 = 8.5;
		this.vib415n6 = 404.79;
		this.hgm65956 = 2.095;
		this.bz3hv6ow = 0.98;
		this.x5rg5839 = 16764.0;
		this.uti9697r = 15240.0;
		this.ec747z2c = 0.01;
		this.q79928iu = 3.388;
		this.r0woeqkg = 0.0245;
		this.o6zflzr3 = -16.6462;
		this.xw1dte8r = -1.9353;
		this.b23w402q = -0.496;
		this.p8219wey = -0.1021;
		this.n23cp5l8 = -0.181;
		this.qq373n7n = 0.015;
		this.pnh5m62g = 0.0975;
		this.u6414h5l = -0.0075;
		this.mw08l9bb = -0.9615;
		this.f14vv8c9 = 0.585;
		this.w18mf0k5 = 0.23;
		this.cl3v62d3 = 26.37;
		this.r4im22i9 = 230.0;
		this.lk2762l7 = 236.2;
		this.sod85zl8 = 2.0;
		// This Mach array has twenty-two entries and goes only to am6xis38. Its index 10 and 11
		// values (2.073, 2.379) differ from the other Phantom arrays.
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
			2.073,
			2.379,
			1.918,
			1.87,
			1.853,
			1.813,
			1.776,
			1.709,
			1.653,
			1.602,
			1.557,
			1.515
		};
		this.j9164xrl = true;
		// These two numbers must be set before the MultiplyValues calls at the end. Afterburner
		// index 21 (4.069) becomes about 158534.6 × 4.069 ≈ 645077.3, and military index 0 becomes
		// 105067.0.
		this.ca0k58i7 = 158534.6;
		this.q47x15ar = 105067.0;
		// There are thirty-one entries at spacing 609.6 from 0.0, so the final 0.0 falls at 18288.
		double[] altitudeScale = new double[]
		{
			1.0,
			0.952,
			0.906,
			0.86,
			0.816,
			0.773,
			0.731,
			0.691,
			0.652,
			0.614,
			0.578,
			0.543,
			0.509,
			0.477,
			0.446,
			0.416,
			0.388,
			0.361,
			0.335,
			0.303,
			0.275,
			0.249,
			0.227,
			0.206,
			0.187,
			0.17,
			0.154,
			0.14,
			0.127,
			0.115,
			0.0
		};
		double[] afterburnerScale = new double[]
		{
			1.0,
			0.979,
			0.972,
			0.979,
			1.0,
			1.035,
			1.084,
			1.149,
			1.23,
			1.329,
			1.448,
			1.581,
			1.734,
			1.908,
			2.105,
			2.328,
			2.579,
			2.859,
			3.17,
			3.48,
			3.782,
			4.069,
			0.0
		};
		double[] militaryScale = new double[]
		{
			1.0,
			0.968,
			0.952,
			0.948,
			0.955,
			0.975,
			1.006,
			1.046,
			1.098,
			1.16,
			1.231,
			1.305,
			1.382,
			1.463,
			1.545,
			1.626,
			1.701,
			1.77,
			1.827,
			1.868,
			1.889,
			1.884,
			0.0
		};
		double firstTableStart = 0.0;
		double firstTableStep = 0.1;
		// At step 0.1 from 0.0, these twenty-two entries span 0.0 to 2.1, and the value stays at
		// 0.693 from index 10 onward.
		double[] firstTable = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.969,
			0.928,
			0.928,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693,
			0.693
		};
		double secondTableStart = 0.0;
		double secondTableStep = 0.1;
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
			0.221,
			0.215
		};
		// The two names line up by position with counts 4 and 4. Their total of 8 equals the
		// lengths of i2trl4yd and g5yjt8xa.
		this.nca458y5 = new string[]
		{
			"AIM-9L",
			"AIM-7F"
		};
		this.o420678x = new int[]
		{
			4,
			4
		};
		this.i2trl4yd = new Vector3D[8];
		this.i2trl4yd[0] = new Vector3D(-2.39, 0.9299999999999999, -1.18);
		this.i2trl4yd[1] = new Vector3D(2.39, 0.9299999999999999, -1.18);
		this.i2trl4yd[2] = new Vector3D(-1.71, 0.9299999999999999, -1.18);
		this.i2trl4yd[3] = new Vector3D(1.71, 0.9299999999999999, -1.18);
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
		this.j852qetk = "AWG-10B";
		this.oub5v74f = 52967.200000000004;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.q02p6x0n = 60.0;
		this.qc22upk8 = 6;
		this.qf3b757h = new Vector3D(0.91, -1.77, 0.43);
		this.dc1rb396 = new Vector3D(5.0, 0.0, 8.66);
		this.w60y2h0w = true;
		// The two rows pair 13.5 with 0.0 and 14.5 with 1.0. MultiplyScale then applies
		// Angle.deg2Rad, and for example 13.5 × π/180 ≈ 0.2356.
		double rampStart = 13.5;
		double rampEnd = 14.5;
		double[,] rampTable = new double[,]
		{
			{
				rampStart,
				0.0
			},
			{
				rampEnd,
				1.0
			}
		};
		this.sj6829k7 = new TablePair(rampTable, false);
		this.sj6829k7.MultiplyScale(Angle.deg2Rad);
		this.cez2326i = 2.0;
		this.w3p02u07 = new Vector3D(5.838, -4.681, -0.395);
		this.r5urwj9y = new Vector3D[2];
		this.r5urwj9y[0] = new Vector3D(-0.65, -5.33, -0.58);
		this.r5urwj9y[1] = new Vector3D(0.65, -5.33, -0.58);
		// s26cx4f4 runs first and z97v5tp2 runs last, after every table has been set and rescaled.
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
