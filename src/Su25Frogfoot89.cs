/*
 * Defines a fixed aircraft type on ValleRa.AircraftType entirely within its constructor. Constants
 * fill the inherited fields, and point arrays and weapon lists are built. Local ratio arrays then
 * become tables through Set, after base.s26cx4f4 and base.am6xis38 have run. The thrust table is
 * multiplied by q47x15ar, and base.z97v5tp2 comes last, after every table is filled. The id
 * constructor reuses all of this and then records the id.
 */
using System;

public class Su25Frogfoot89 : ValleRa.AircraftType
{
	public Su25Frogfoot89()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "Su-25_89";
		this.wnm1rm5c = "Su-25 'Frogfoot-A'";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET;
		this.pec09tgt = 1989;
		this.uw0oe8z6 = 2020;
		this.b14l5e81 = 2;
		this.q41brd93 = true;
		this.yl51ks39 = true;
		this.c6729364 = false;
		this.g605l1zr = 57d;
		this.he5pui85 = 1.7999999999999998;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 1d;
		this.l5oxt2u5 = 2d;
		this.u08123kp = 240d;
		this.cewt4ou1 = 3597d;
		this.d20sgjj3 = 0.67;
		this.iy42w682 = 23.5;
		this.kz1s43f5 = 4.5;
		this.c54v95fv = 7.92;
		this.zata875b = "The Su-25 in 1989 is further upgraded with more powerful engines.";
		this.u6gg61o8 = 9800d;
		this.eis4v7kn = 3000d;
		this.k476psbn = 70934.9;
		this.a7bc92r2 = 35746.9;
		this.z9h739y0 = 134713.7;
		this.v0841a62 = 30.1;
		this.z7q8kjgf = 14.36;
		this.fe1c96fk = 2.1;
		this.bx3qi928 = 6.5;
		this.vib415n6 = 270.83;
		this.hgm65956 = 0.82;
		this.bz3hv6ow = 0.82;
		this.x5rg5839 = 7000d;
		this.ec747z2c = -0.0394;
		this.q79928iu = 6.2007;
		this.r0woeqkg = 0.018;
		this.o6zflzr3 = -45.8878;
		this.xw1dte8r = -3.6551;
		this.b23w402q = -0.8782;
		this.p8219wey = -0.0026;
		this.n23cp5l8 = -0.4507;
		this.qq373n7n = 0.0208;
		this.pnh5m62g = 0.141;
		this.u6414h5l = -0.018;
		this.mw08l9bb = -1.0662;
		this.f14vv8c9 = 0.696;
		this.w18mf0k5 = 0.25;
		this.cl3v62d3 = 16.94;
		this.r4im22i9 = 127.09;
		this.lk2762l7 = 177.12;
		// These thirteen entries are for base.am6xis38. They stay flat at 1 for the first six and
		// climb past 24 near the end.
		double[] machFactors = new double[]
		{
			1d,
			1d,
			1d,
			1d,
			1d,
			1d,
			0.952,
			0.954,
			1.2,
			3.99,
			24.275,
			13.959,
			19.667
		};
		this.j9164xrl = false;
		// q47x15ar is read only at the end, when the thrust table is multiplied by it. With 88263,
		// the 1.017 entry at 0.5 becomes about 89763.5.
		this.q47x15ar = 88263d;
		// The fifteen entries are spaced 609.6 apart from 0 and reach 0 at 8534.4.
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
			0.479,
			0.307,
			0.155,
			0.025,
			0d
		};
		// The eleven ratios at 0.1 spacing span 0 to 1.0, and the final 0 ends the table at 1.0.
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
			0d
		};
		// Set is given the step before the start, so the four values land at 0.66, 0.77, 0.88 and
		// 0.99.
		double firstStart = 0.66;
		double firstStep = 0.11;
		double[] firstValues = new double[]
		{
			1d,
			0.961,
			0.452,
			0d
		};
		double secondStart = 0d;
		double secondStep = 0.1;
		// The thirteen values run from 0 to 1.2 in steps of 0.1, and the entry at 0.4 is exactly
		// 1.
		double[] secondValues = new double[]
		{
			1.236,
			1.221,
			1.178,
			1.105,
			1d,
			0.985,
			0.978,
			0.963,
			0.833,
			0.407,
			0.055,
			0.048,
			0.042
		};
		this.nca458y5 = new string[]
		{
			"AS-10MT"
		};
		// o420678x holds 6, which matches the six i2trl4yd points below.
		this.o420678x = new int[]
		{
			6
		};
		// Each pair negates x and keeps y and z, giving three mirrored pairs.
		this.i2trl4yd = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-3.6, -0.456, -0.395),
			new ValleRa.Math.Vector3D(3.6, -0.456, -0.395),
			new ValleRa.Math.Vector3D(-2.806, -0.23, -0.377),
			new ValleRa.Math.Vector3D(2.806, -0.23, -0.377),
			new ValleRa.Math.Vector3D(-2.011, -0.004, -0.357),
			new ValleRa.Math.Vector3D(2.011, -0.004, -0.357)
		};
		this.d341mh1m = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-4.394, -0.404, -0.511),
			new ValleRa.Math.Vector3D(4.394, -0.404, -0.511)
		};
		this.uct3z70m = "Rocket_57mm";
		this.vm1vu162 = 32;
		this.ebl7eigx = 276d;
		this.t1476ma0 = new string[]
		{
			"30MM_GSH302"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		this.thm4500b = 250;
		this.t8v54ea1 = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-0.316, 5.678, -0.882)
		};
		this.yu79l45l = 2;
		this.qc22upk8 = 10;
		this.qf3b757h = new ValleRa.Math.Vector3D(0.88, -3.28, 0.26);
		this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, -4.83, 8.36);
		this.w60y2h0w = true;
		this.w3p02u07 = new ValleRa.Math.Vector3D(6.726, -2.264, 0.02);
		this.r5urwj9y = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-0.793, -3.855, -0.337),
			new ValleRa.Math.Vector3D(0.793, -3.855, -0.337)
		};
		base.s26cx4f4();
		base.am6xis38(machFactors);
		this.dohq5x42.Set(firstStep, firstStart, firstValues, false);
		this.bl7i5f38.Set(secondStep, secondStart, secondValues, false);
		this.u44n9482.Set(609.6, 0d, altitudeFactors, false);
		this.r7y7k55s.Set(0.1, 0d, thrustByMach, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		base.z97v5tp2();
	}

	/// <summary>
	/// c29za9hj is written only after the parameterless constructor has finished the whole setup.
	/// </summary>
	public Su25Frogfoot89(int id) : this()
	{
		this.w9o5ef07 = true;
		this.c29za9hj = id;
	}
}
