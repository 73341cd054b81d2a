/*
 * Builds the F-4E_75 aircraft type entirely in its constructor. Constants fill AircraftType's
 * fields, and the Mach and altitude factor arrays are built as locals and loaded into the base's
 * tables. The order is fixed: s26cx4f4, then am6xis38, then the five Set calls, each followed by
 * its MultiplyValues where one applies, and z97v5tp2 last. The bool constructor reuses all of this
 * and adds one field.
 */
using ValleRa.Math;

public class F4E_75 : ValleRa.AircraftType
{
	public F4E_75()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4E_75";
		this.wnm1rm5c = "F-4E Phantom II";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		this.pec09tgt = 1975;
		this.uw0oe8z6 = 1979;
		this.b14l5e81 = 4;
		this.q41brd93 = true;
		this.yl51ks39 = true;
		this.vcechw35 = true;
		this.he5pui85 = 1.2d;
		this.b6xk7y6t = 6.5d;
		this.dlv52w2o = 0.5d;
		this.sy6vzg0w = 2.0d;
		this.l5oxt2u5 = 4.0d;
		this.u08123kp = 240.0d;
		this.wa1b1v7q = 2;
		this.ro31v71p = true;
		this.cewt4ou1 = 3953.6000000000004d;
		this.d20sgjj3 = 0.84d;
		this.iy42w682 = 23d;
		this.kz1s43f5 = 4.5d;
		this.c54v95fv = -9.37d;
		this.zata875b = "The F-4E in 1975 is upgraded with improved avionics and decoy dispensers.";
		this.u6gg61o8 = 14046.3d;
		this.eis4v7kn = 5469.5d;
		this.k476psbn = 131793.6d;
		this.a7bc92r2 = 26967.5d;
		this.z9h739y0 = 150640.9d;
		this.v0841a62 = 49.24d;
		this.z7q8kjgf = 11.79d;
		this.fe1c96fk = 4.89d;
		this.bx3qi928 = 8.5d;
		this.vib415n6 = 377.57d;
		this.hgm65956 = 2.055d;
		this.bz3hv6ow = 0.98d;
		this.x5rg5839 = 17678.4d;
		this.uti9697r = 15849.6d;
		this.ec747z2c = 0.0094d;
		this.q79928iu = 3.3878d;
		this.r0woeqkg = 0.0242d;
		this.o6zflzr3 = -16.9427d;
		this.xw1dte8r = -1.9646d;
		this.b23w402q = -0.5052d;
		this.p8219wey = -0.102d;
		this.n23cp5l8 = -0.181d;
		this.qq373n7n = 0.015d;
		this.pnh5m62g = 0.1086d;
		this.u6414h5l = -0.0079d;
		this.mw08l9bb = -0.9999d;
		this.f14vv8c9 = 0.585d;
		this.w18mf0k5 = 0.25d;
		this.cl3v62d3 = 26.37d;
		this.r4im22i9 = 230.0d;
		this.lk2762l7 = 236.2d;
		this.sod85zl8 = 2.0d;
		// These 22 points go to am6xis38, not to Set. Entry 10 jumps from 0.941 to 2.036, then the
		// values decline to 1.436 at entry 21.
		double[] baseMachFactors = new double[]
		{
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			0.952d,
			0.947d,
			0.942d,
			0.941d,
			2.036d,
			2.289d,
			1.858d,
			1.791d,
			1.759d,
			1.728d,
			1.691d,
			1.624d,
			1.569d,
			1.52d,
			1.476d,
			1.436d
		};
		this.j9164xrl = true;
		// These two must hold their values before MultiplyValues reads them. A factor of 2.105 in
		// the afterburner table becomes about 335213.7.
		this.ca0k58i7 = 159246.4d;
		this.q47x15ar = 105600.8d;
		// With step 609.6 and start 0.0, the 32 points cover 0 to 18897.6. The last point is 0.0.
		double[] altitudeFactors = new double[]
		{
			1.0d,
			0.952d,
			0.906d,
			0.86d,
			0.816d,
			0.773d,
			0.731d,
			0.691d,
			0.652d,
			0.614d,
			0.578d,
			0.543d,
			0.509d,
			0.477d,
			0.446d,
			0.416d,
			0.388d,
			0.361d,
			0.335d,
			0.303d,
			0.275d,
			0.249d,
			0.227d,
			0.206d,
			0.187d,
			0.17d,
			0.154d,
			0.14d,
			0.127d,
			0.115d,
			0.105d,
			0.0d
		};
		// There are 23 points at step 0.1 from 0.0, ending with 0.0 at 2.2 right after the 4.069
		// at 2.1.
		double[] afterburnerMachFactors = new double[]
		{
			1.0d,
			0.979d,
			0.972d,
			0.979d,
			1.0d,
			1.035d,
			1.084d,
			1.149d,
			1.23d,
			1.329d,
			1.448d,
			1.581d,
			1.734d,
			1.908d,
			2.105d,
			2.328d,
			2.579d,
			2.859d,
			3.17d,
			3.48d,
			3.782d,
			4.069d,
			0.0d
		};
		// The peak is 1.889 at 2.0, which q47x15ar scales to about 199479.9. The final point, at
		// 2.2, is 0.0.
		double[] militaryMachFactors = new double[]
		{
			1.0d,
			0.968d,
			0.952d,
			0.948d,
			0.955d,
			0.975d,
			1.006d,
			1.046d,
			1.098d,
			1.16d,
			1.231d,
			1.305d,
			1.382d,
			1.463d,
			1.545d,
			1.626d,
			1.701d,
			1.77d,
			1.827d,
			1.868d,
			1.889d,
			1.884d,
			0.0d
		};
		double firstMachStart = 0.0d;
		double firstMachStep = 0.1d;
		// The value is 1.0 through 0.6, 0.967 at 0.7, and 0.925 at 0.8 and 0.9. From 1.0 to 2.1 it
		// holds at 0.692.
		double[] firstMachFactors = new double[]
		{
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			1.0d,
			0.967d,
			0.925d,
			0.925d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d,
			0.692d
		};
		double secondMachStart = 0.0d;
		double secondMachStep = 0.1d;
		// The curve peaks at 1.105 at 0.0, is 1.0 at 0.4, and falls to 0.215 by 2.1.
		double[] secondMachFactors = new double[]
		{
			1.105d,
			1.099d,
			1.079d,
			1.046d,
			1.0d,
			0.993d,
			0.99d,
			0.978d,
			0.97d,
			0.969d,
			0.953d,
			0.81d,
			0.659d,
			0.547d,
			0.459d,
			0.393d,
			0.335d,
			0.294d,
			0.262d,
			0.233d,
			0.221d,
			0.215d
		};
		this.nca458y5 = new string[]
		{
			"AIM-9J",
			"AIM-7E-2"
		};
		// The counts 4 and 4 add up to the eight entries of i2trl4yd and g5yjt8xa.
		this.o420678x = new int[]
		{
			4,
			4
		};
		this.i2trl4yd = new Vector3D[8];
		this.i2trl4yd[0] = new Vector3D(-2.39d, 0.9299999999999999d, -1.12d);
		this.i2trl4yd[1] = new Vector3D(2.39d, 0.9299999999999999d, -1.12d);
		this.i2trl4yd[2] = new Vector3D(-1.71d, 0.9299999999999999d, -1.12d);
		this.i2trl4yd[3] = new Vector3D(1.71d, 0.9299999999999999d, -1.12d);
		this.i2trl4yd[4] = new Vector3D(-0.5d, 3.37d, -0.94d);
		this.i2trl4yd[5] = new Vector3D(0.5d, 3.37d, -0.94d);
		this.i2trl4yd[6] = new Vector3D(-1.08d, -2.35d, -0.97d);
		this.i2trl4yd[7] = new Vector3D(1.08d, -2.35d, -0.97d);
		this.g5yjt8xa = new Angles3D[8];
		this.g5yjt8xa[0] = new Angles3D(0.0d, -1.0d, 90.0d);
		this.g5yjt8xa[1] = new Angles3D(0.0d, -1.0d, -90.0d);
		this.g5yjt8xa[2] = new Angles3D(0.0d, -1.0d, -90.0d);
		this.g5yjt8xa[3] = new Angles3D(0.0d, -1.0d, 90.0d);
		this.g5yjt8xa[4] = new Angles3D(2.0d, 0.0d, 47.0d);
		this.g5yjt8xa[5] = new Angles3D(-2.0d, 0.0d, 43.0d);
		this.g5yjt8xa[6] = new Angles3D(0.0d, 2.0d, 50.0d);
		this.g5yjt8xa[7] = new Angles3D(0.0d, 2.0d, 40.0d);
		// The gun name, its count and its single position each hold one entry.
		this.t1476ma0 = new string[]
		{
			"20MM_M61A1"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		this.thm4500b = 639;
		this.t8v54ea1 = new Vector3D[1];
		this.t8v54ea1[0] = new Vector3D(0.0d, 8.5d, -1.15d);
		this.j852qetk = "APQ-120";
		this.oub5v74f = 48152d;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.q02p6x0n = 50.0d;
		this.l27mlo9y = true;
		this.h7w8kc5l = 285.76d;
		// These four fields are assigned before the tables are built, and nothing later in the
		// constructor changes them.
		base.qc22upk8 = 6;
		base.qf3b757h = new Vector3D(2.17d, -0.75d, -1.11d);
		base.dc1rb396 = new Vector3D(2.59d, -6.83d, -6.83d);
		this.w60y2h0w = true;
		double[,] data = new double[,]
		{
			{
				13.5d,
				0.0d
			},
			{
				14.5d,
				1.0d
			}
		};
		// The rows are given in degrees and converted to radians by MultiplyScale with
		// Angle.deg2Rad.
		this.sj6829k7 = new TablePair(data, false);
		this.sj6829k7.MultiplyScale(Angle.deg2Rad);
		this.cez2326i = 2d;
		this.w3p02u07 = new Vector3D(5.838d, -4.681d, -0.395d);
		this.r5urwj9y = new Vector3D[2];
		this.r5urwj9y[0] = new Vector3D(-0.65d, -5.33d, -0.58d);
		this.r5urwj9y[1] = new Vector3D(0.65d, -5.33d, -0.58d);
		this.s26cx4f4();
		this.am6xis38(baseMachFactors);
		this.dohq5x42.Set(firstMachStep, firstMachStart, firstMachFactors, false);
		this.bl7i5f38.Set(secondMachStep, secondMachStart, secondMachFactors, false);
		this.u44n9482.Set(609.6d, 0.0d, altitudeFactors, false);
		// MultiplyValues follows Set, so it scales the factors just loaded: 1.0 becomes 159246.4.
		this.m67fu56b.Set(0.1d, 0.0d, afterburnerMachFactors, false);
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1d, 0.0d, militaryMachFactors, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		this.z97v5tp2();
	}

	/// <summary>
	/// Runs the whole parameterless build first, then sets s6r6p6tp from option.
	/// </summary>
	public F4E_75(bool option) : this()
	{
		this.s6r6p6tp = option;
	}
}
