/*
 * Defines a fixed aircraft type directly on ValleRa.AIAircraft, with every field, array and table
 * filled in its own constructor. Scalar fields come first, then the weapon lists and three
 * twelve-entry arrays of points, angles and flags, then a two-point TablePair derived from
 * cl3v62d3. base.s26cx4f4 and base.am6xis38 run next. Five tables are then filled with Set, and
 * two of them are scaled by ca0k58i7 and q47x15ar. base.z97v5tp2 is the final call, made after all
 * tables are in place. The id constructor adds only the id on top of this.
 */
using System;

public class Su27SM3 : ValleRa.AIAircraft
{
	public Su27SM3()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "Su-27SM3";
		this.wnm1rm5c = "Su-27SM3 'Flanker-B'";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.RUSSIA_NEW;
		this.pec09tgt = 2011;
		this.uw0oe8z6 = 2020;
		this.b14l5e81 = 2;
		this.q41brd93 = false;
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
		this.zata875b = "The Su-27SM3 is a further update to the Su-27SM with improved engines and avionics.";
		this.u6gg61o8 = 17000d;
		this.eis4v7kn = 9500d;
		this.k476psbn = 294336.7;
		this.a7bc92r2 = 64981.1;
		this.z9h739y0 = 384855.6;
		this.v0841a62 = 62d;
		this.z7q8kjgf = 14.7;
		this.fe1c96fk = 4.22;
		this.bx3qi928 = 9d;
		this.vib415n6 = 408.33;
		this.hgm65956 = 2.353;
		this.bz3hv6ow = 0.98;
		this.x5rg5839 = 19000d;
		this.uti9697r = 18288d;
		this.ec747z2c = -0.0564;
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
		this.mw08l9bb = -0.9102;
		this.f14vv8c9 = 0.719;
		this.w18mf0k5 = 0.12;
		this.cl3v62d3 = 30.14;
		this.r4im22i9 = 240d;
		this.lk2762l7 = 231.6;
		this.sod85zl8 = 3d;
		// These twenty-five entries are for am6xis38. They are 1 for the first six, and the first
		// value above 2 is 2.442 at the eleventh entry.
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
		this.j9164xrl = true;
		// ca0k58i7 and q47x15ar are read only at the end, when the two thrust tables are
		// multiplied by them.
		this.ca0k58i7 = 269562.2;
		this.q47x15ar = 156459.2;
		// The thirty-five entries are 609.6 apart from 0, so the closing 0 falls at 20726.4.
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
		// The twenty-six ratios at 0.1 spacing cover 0 to 2.5 and end in 0. After scaling by
		// ca0k58i7, the 3.545 at 2.4 is about 955598.0.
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
		// This table matches the table above in length and spacing. Scaled by q47x15ar, its peak
		// of 2.765 at 2.1 becomes about 432609.7.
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
		// The twenty-five values span 0 to 2.4 in steps of 0.1 and hold at 0.867 from 1.1 onward.
		double firstStart = 0d;
		double firstStep = 0.1;
		double[] firstValues = new double[]
		{
			1d,
			1d,
			1d,
			1d,
			1d,
			1d,
			0.979,
			0.954,
			0.923,
			0.923,
			0.87,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867,
			0.867
		};
		double secondStart = 0d;
		double secondStep = 0.1;
		// The value is exactly 1 at 0.4. From there it falls to 0.569, which repeats at 2.3 and
		// 2.4.
		double[] secondValues = new double[]
		{
			1.128,
			1.12,
			1.096,
			1.056,
			1d,
			0.993,
			0.979,
			0.958,
			0.943,
			0.95,
			0.884,
			0.825,
			0.774,
			0.73,
			0.693,
			0.665,
			0.642,
			0.621,
			0.611,
			0.594,
			0.587,
			0.581,
			0.575,
			0.569,
			0.569
		};
		this.nca458y5 = new string[]
		{
			"AA-11B",
			"AA-12B"
		};
		// The counts 4 and 8 add up to 12, the length of i2trl4yd, g5yjt8xa and jqj8liz4.
		this.o420678x = new int[]
		{
			4,
			8
		};
		// The first ten points form five mirrored pairs with x negated and y and z shared. The
		// last two points sit on x = 0.
		this.i2trl4yd = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-7.251, -3.481, 0.185),
			new ValleRa.Math.Vector3D(7.251, -3.481, 0.185),
			new ValleRa.Math.Vector3D(-6.11, -3.862, 0.019),
			new ValleRa.Math.Vector3D(6.11, -3.862, 0.019),
			new ValleRa.Math.Vector3D(-4.56, -2.319, -0.173),
			new ValleRa.Math.Vector3D(4.56, -2.319, -0.173),
			new ValleRa.Math.Vector3D(-3.459, -1.303, -0.173),
			new ValleRa.Math.Vector3D(3.459, -1.303, -0.173),
			new ValleRa.Math.Vector3D(-1.098, -0.761, -1.124),
			new ValleRa.Math.Vector3D(1.098, -0.761, -1.124),
			new ValleRa.Math.Vector3D(0d, -4.681, -0.25),
			new ValleRa.Math.Vector3D(0d, 0.513, -0.16699999999999998)
		};
		// Both points of each pair get the same angles. The two points on x = 0 tilt by -2 in the
		// second component.
		this.g5yjt8xa = new ValleRa.Math.Angles3D[]
		{
			new ValleRa.Math.Angles3D(0d, -1d, 0d),
			new ValleRa.Math.Angles3D(0d, -1d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, 0d, 0d),
			new ValleRa.Math.Angles3D(0d, -1d, 0d),
			new ValleRa.Math.Angles3D(0d, -1d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d),
			new ValleRa.Math.Angles3D(0d, -2d, 0d)
		};
		// The eight true flags cover the first four mirrored pairs, and the remaining four entries
		// are false.
		this.jqj8liz4 = new bool[]
		{
			true,
			true,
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
		this.j852qetk = "N001VP";
		this.oub5v74f = 120000d;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.q02p6x0n = 70d;
		this.qc22upk8 = 6;
		this.qf3b757h = new ValleRa.Math.Vector3D(0.37, -7.82, 0.41);
		this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0d, 9.66);
		this.w60y2h0w = true;
		// cl3v62d3 is read here, so it must be set above this point. With 30.14, the upper point's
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
		// Scaling by deg2Rad, which is π/180, maps 10 and 28.14 to about 0.1745 and 0.4911.
		this.sj6829k7.MultiplyScale(ValleRa.Math.Angle.deg2Rad);
		this.cez2326i = 2d;
		this.w3p02u07 = new ValleRa.Math.Vector3D(7.314, -6.03, 0.418);
		this.r5urwj9y = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-1.16, -8.096, 0.049),
			new ValleRa.Math.Vector3D(1.16, -8.096, 0.049)
		};
		// These base calls come after every field is assigned. Set and MultiplyValues then fill
		// and scale the five tables, and z97v5tp2 runs only after that.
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
	/// Runs the full parameterless construction first and then writes id into c29za9hj.
	/// </summary>
	public Su27SM3(int id) : this()
	{
		this.w9o5ef07 = true;
		this.c29za9hj = id;
	}
}
