/*
 * Defines a fixed aircraft type on ValleRa.AIAircraft entirely within its constructor. Scalar
 * fields come first, followed by the weapon lists, and then three ten-entry arrays of points,
 * angles and flags. A two-point TablePair built from cl3v62d3 and the remaining point vectors are
 * set next. After base.s26cx4f4 and base.am6xis38, five tables are filled with Set, and two of
 * them are scaled by their own constants, ca0k58i7 and q47x15ar. base.z97v5tp2 runs last. Su27SM
 * runs this constructor and changes fields after it returns.
 */
using System;

public class Su27S : ValleRa.AIAircraft
{
	public Su27S()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "Su-27";
		this.wnm1rm5c = "Su-27S 'Flanker-B'";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET;
		this.pec09tgt = 1985;
		this.uw0oe8z6 = 2009;
		this.b14l5e81 = 3;
		this.vcechw35 = true;
		this.g605l1zr = 12d;
		this.z30qcb1s = 1.5;
		this.b6xk7y6t = 7d;
		this.qzfjtkg0 = 0.8;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 10d;
		this.l5oxt2u5 = 10d;
		this.u08123kp = 240d;
		this.d20sgjj3 = 0.67;
		this.iy42w682 = 24.5;
		this.kz1s43f5 = 4.5;
		this.c54v95fv = 11.72;
		this.zata875b = "The Su-27S is a large but highly maneuverable Mach 2 air-superiority fighter.";
		this.u6gg61o8 = 16300d;
		this.eis4v7kn = 9400d;
		this.k476psbn = 282216.9;
		this.a7bc92r2 = 62305.4;
		this.z9h739y0 = 369008.6;
		this.v0841a62 = 62d;
		this.z7q8kjgf = 14.7;
		this.fe1c96fk = 4.22;
		this.bx3qi928 = 9d;
		this.vib415n6 = 408.33;
		this.hgm65956 = 2.353;
		this.bz3hv6ow = 0.98;
		this.x5rg5839 = 19000d;
		this.uti9697r = 18288d;
		this.ec747z2c = -0.054;
		this.q79928iu = 4.4834;
		this.r0woeqkg = 0.0131;
		this.o6zflzr3 = -29.7848;
		this.xw1dte8r = -2.6394;
		this.b23w402q = -0.6668;
		this.p8219wey = -0.062;
		this.n23cp5l8 = -0.3116;
		this.qq373n7n = 0.0218;
		this.pnh5m62g = 0.0723;
		this.u6414h5l = 0.003;
		this.mw08l9bb = -0.8942;
		this.f14vv8c9 = 0.719;
		this.w18mf0k5 = 0.12;
		this.cl3v62d3 = 30.14;
		this.r4im22i9 = 240d;
		this.lk2762l7 = 231.6;
		this.sod85zl8 = 3d;
		// These twenty-five entries go to am6xis38. They hold at 1 for the first six and jump to
		// 2.442 at the eleventh.
		double[] machFactors = new double[]
		{
			1d,
			1d,
			1d,
			1d,
			1d,
			1d,
			0.963,
			0.97,
			0.974,
			0.974,
			2.442,
			1.732,
			2.702,
			2.805,
			2.781,
			2.705,
			2.657,
			2.622,
			2.594,
			2.57,
			2.549,
			2.527,
			2.505,
			2.484,
			2.463
		};
		// j9164xrl is true, and in this same class ca0k58i7 is assigned and m67fu56b is filled
		// below.
		this.j9164xrl = true;
		this.ca0k58i7 = 245190d;
		this.q47x15ar = 150441.4;
		// The thirty-five entries are spaced 609.6 apart from 0, so the final 0 lands at 20726.4.
		double[] altitudeFactors = new double[]
		{
			1d,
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
			0.087,
			0.079,
			0.072,
			0.065,
			0d
		};
		// The twenty-six ratios at 0.1 spacing cover 0 to 2.5 and end in 0. Scaled by ca0k58i7,
		// the peak of 3.545 at 2.4 becomes about 869198.6.
		double[] afterburnerThrustByMach = new double[]
		{
			1d,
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
			3.293,
			3.404,
			3.475,
			3.545,
			0d
		};
		// This table has the same length and spacing as the one above but is scaled by q47x15ar.
		// Its peak of 2.765 at 2.1 becomes about 415970.5.
		double[] thrustByMach = new double[]
		{
			1d,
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
			2.765,
			2.696,
			2.557,
			2.391,
			0d
		};
		// The twenty-five values run from 0 to 2.4 at 0.1 spacing and hold at 0.866 from 1.1
		// onward.
		double firstStart = 0d;
		double firstStep = 0.1;
		double[] firstValues = new double[]
		{
			1d,
			1d,
			1d,
			1d,
			1d,
			0.999,
			0.977,
			0.952,
			0.921,
			0.921,
			0.869,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866,
			0.866
		};
		double secondStart = 0d;
		double secondStep = 0.1;
		// The entry at 0.4 is exactly 1. Values above it shrink to 0.568, which repeats at 2.3 and
		// 2.4.
		double[] secondValues = new double[]
		{
			1.128,
			1.12,
			1.096,
			1.056,
			1d,
			0.992,
			0.977,
			0.957,
			0.942,
			0.949,
			0.884,
			0.825,
			0.774,
			0.73,
			0.692,
			0.665,
			0.641,
			0.621,
			0.611,
			0.594,
			0.587,
			0.58,
			0.574,
			0.568,
			0.568
		};
		this.nca458y5 = new string[]
		{
			"AA-11",
			"AA-10A"
		};
		// The counts 4 and 6 add up to 10, the number of entries in each of i2trl4yd, g5yjt8xa and
		// jqj8liz4.
		this.o420678x = new int[]
		{
			4,
			6
		};
		// The first eight points form four mirrored pairs with x negated. The last two points lie
		// on x = 0.
		this.i2trl4yd = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-7.254, -3.591, 0.207),
			new ValleRa.Math.Vector3D(7.254, -3.591, 0.207),
			new ValleRa.Math.Vector3D(-6.11, -3.862, 0.008),
			new ValleRa.Math.Vector3D(6.11, -3.862, 0.008),
			new ValleRa.Math.Vector3D(-4.56, -2.211, -0.193),
			new ValleRa.Math.Vector3D(4.56, -2.211, -0.193),
			new ValleRa.Math.Vector3D(-1.098, -0.761, -1.147),
			new ValleRa.Math.Vector3D(1.098, -0.761, -1.147),
			new ValleRa.Math.Vector3D(0d, -4.681, -0.265),
			new ValleRa.Math.Vector3D(0d, 0.513, -0.182)
		};
		// Each mirrored pair shares the same angles, and all eight later entries tilt by -2 in the
		// second component.
		this.g5yjt8xa = new ValleRa.Math.Angles3D[]
		{
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, -1d, 0d),
			new ValleRa.Math.Angles3D(0d, -1d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d)
		};
		// The flags are true for the six points of the first three pairs and false for the last
		// four points.
		this.jqj8liz4 = new bool[]
		{
			true,
			true,
			true,
			true,
			true,
			true,
			false,
			false,
			false,
			false
		};
		this.t1476ma0 = new string[]
		{
			"30MM_GSH301"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		this.thm4500b = 150;
		this.t8v54ea1 = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(1.013, 3.78, 0.593)
		};
		this.j852qetk = "N001";
		this.oub5v74f = 73900d;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.q02p6x0n = 40d;
		this.qc22upk8 = 6;
		this.qf3b757h = new ValleRa.Math.Vector3D(0.37, -7.82, 0.41);
		this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0d, 9.66);
		this.w60y2h0w = true;
		// cl3v62d3 must be assigned before this array is built. With 30.14, the second point's
		// first value is 28.14.
		double[,] limitPoints = new double[,]
		{
			{
				10d,
				0d
			},
			{
				this.cl3v62d3 - 2d,
				1d
			}
		};
		this.sj6829k7 = new ValleRa.Math.TablePair(limitPoints, false);
		// MultiplyScale by deg2Rad, which is π/180, turns 10 and 28.14 into about 0.1745 and
		// 0.4911.
		this.sj6829k7.MultiplyScale(ValleRa.Math.Angle.deg2Rad);
		this.cez2326i = 2d;
		this.w3p02u07 = new ValleRa.Math.Vector3D(7.314, -6.03, 0.418);
		this.r5urwj9y = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-1.16, -8.096, 0.049),
			new ValleRa.Math.Vector3D(1.16, -8.096, 0.049)
		};
		base.s26cx4f4();
		base.am6xis38(machFactors);
		this.dohq5x42.Set(firstStep, firstStart, firstValues, false);
		this.bl7i5f38.Set(secondStep, secondStart, secondValues, false);
		this.u44n9482.Set(609.6, 0d, altitudeFactors, false);
		this.m67fu56b.Set(0.1, 0d, afterburnerThrustByMach, false);
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1, 0d, thrustByMach, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		base.z97v5tp2();
	}

	/// <summary>
	/// Runs the full setup first and only then stores id in c29za9hj.
	/// </summary>
	public Su27S(int id) : this()
	{
		this.w9o5ef07 = true;
		this.c29za9hj = id;
	}
}
