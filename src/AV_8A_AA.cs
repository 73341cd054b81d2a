/*
 * Sets up the AV-8A entry on the same pattern as AD_4: assign inherited fields, build local
 * tables, then call s26cx4f4, am6xis38, the table Set calls and z97v5tp2, in that order. Instead
 * of calling pwhy2190, it loads r7y7k55s from machThrustScales and multiplies it by q47x15ar. It
 * also builds a second altitude-spaced table, ue842w53, itself. AV_8A_AG derives from this class,
 * so every value here is also that entry's starting point.
 */
using ValleRa;
using ValleRa.Math;

public class AV_8A_AA : AircraftType
{
	public AV_8A_AA()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "AV-8A";
		this.wnm1rm5c = "AV-8A Harrier";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USMC;
		this.pec09tgt = 1971;
		this.uw0oe8z6 = 1972;
		this.b14l5e81 = 2;
		this.c6729364 = false;
		this.s9n1509u = true;
		this.n511pl4u = true;
		this.qcignz69 = 8.5;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 4.0;
		this.u08123kp = 150.0;
		this.cewt4ou1 = 698.6;
		this.d20sgjj3 = 0.6;
		this.iy42w682 = 20.0;
		this.kz1s43f5 = 4.0;
		this.c54v95fv = 7.05;
		this.zata875b = "The AV-8A is a version of the British Harrier used by the US Marines.";
		this.u6gg61o8 = 5427.8;
		this.eis4v7kn = 2295.0;
		this.k476psbn = 30679.0;
		this.a7bc92r2 = 5927.7;
		this.z9h739y0 = 33279.5;
		this.v0841a62 = 18.68;
		this.z7q8kjgf = 7.7;
		this.fe1c96fk = 2.57;
		this.bx3qi928 = 7.8;
		this.vib415n6 = 308.7;
		this.hgm65956 = 0.96;
		this.bz3hv6ow = 0.96;
		this.x5rg5839 = 15697.2;
		this.ec747z2c = 0.08;
		this.q79928iu = 4.149;
		this.r0woeqkg = 0.0229;
		this.o6zflzr3 = -27.9715;
		this.xw1dte8r = -1.7319;
		this.b23w402q = -0.8562;
		this.p8219wey = -0.0003;
		this.n23cp5l8 = -0.2646;
		this.qq373n7n = 0.0189;
		this.pnh5m62g = 0.0132;
		this.u6414h5l = 0.0023;
		this.mw08l9bb = -0.6542;
		this.f14vv8c9 = 0.766;
		this.w18mf0k5 = 0.136;
		this.cl3v62d3 = 23.0;
		this.r4im22i9 = 237.14;
		this.lk2762l7 = 177.21;
		// This list has thirteen entries, two more than the AD-4 list, and the first six are 1.0.
		double[] coefficientScales = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.954,
			0.951,
			0.945,
			1.007,
			3.94,
			3.215,
			4.361
		};
		this.j9164xrl = false;
		this.q47x15ar = 93101.0;
		// On the 609.6 grid, the 29 entries reach 28 × 609.6 = 17068.8, the same span as
		// secondAltitudeScales.
		double[] altitudeScales = new double[]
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
			0.234,
			0.198,
			0.166,
			0.139,
			0.115,
			0.095,
			0.077,
			0.062,
			0.049,
			0.0
		};
		// Twelve entries at step 0.1 from 0.0 end at 1.1 with a value of 0.0. They are multiplied
		// into larger values only by MultiplyValues below.
		double[] machThrustScales = new double[]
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
			0.0
		};
		double firstCurveStart = 0.0;
		double firstCurveStep = 0.1;
		double[] firstCurve = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.977,
			0.939,
			0.894,
			0.894,
			0.646,
			0.646,
			0.646
		};
		double secondCurveStart = 0.0;
		double secondCurveStep = 0.1;
		double[] secondCurve = new double[]
		{
			1.252,
			1.237,
			1.19,
			1.111,
			1.0,
			0.985,
			0.978,
			0.963,
			0.963,
			0.96,
			0.806,
			0.701,
			0.609
		};
		double[] secondAltitudeScales = new double[]
		{
			0.907,
			0.913,
			0.919,
			0.925,
			0.93,
			0.934,
			0.939,
			0.943,
			0.946,
			0.949,
			0.952,
			0.955,
			0.957,
			0.958,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.96,
			0.953,
			0.934,
			0.91,
			0.0
		};
		// ue842w53 is created and filled here, before s26cx4f4 runs.
		this.ue842w53 = new Table1D();
		this.ue842w53.Set(609.6, 0.0, secondAltitudeScales, false);
		this.x53jah63 = 1.1;
		this.nca458y5 = new string[]
		{
			"AIM-9G"
		};
		this.o420678x = new int[]
		{
			2
		};
		// The two positions mirror each other in x, which matches the count 2 in o420678x.
		this.i2trl4yd = new Vector3D[2];
		this.i2trl4yd[0] = new Vector3D(-2.71, -0.56, -0.476);
		this.i2trl4yd[1] = new Vector3D(2.71, -0.56, -0.476);
		this.t1476ma0 = new string[]
		{
			"30MM_ADEN4"
		};
		this.nouh0rv0 = new int[]
		{
			2
		};
		this.t8v54ea1 = new Vector3D[2];
		this.t8v54ea1[0] = new Vector3D(-0.43, 1.76, -1.02);
		this.t8v54ea1[1] = new Vector3D(0.43, 1.76, -1.02);
		this.thm4500b = 260;
		this.j9w9zj56 = 0.9;
		this.w3p02u07 = new Vector3D(3.763, -2.903, -0.259);
		this.s26cx4f4();
		this.am6xis38(coefficientScales);
		this.dohq5x42.Set(firstCurveStep, firstCurveStart, firstCurve, false);
		this.bl7i5f38.Set(secondCurveStep, secondCurveStart, secondCurve, false);
		this.u44n9482.Set(609.6, 0.0, altitudeScales, false);
		// MultiplyValues follows Set so that it scales the values just loaded. For example, entry
		// 1, 0.974, becomes 0.974 × 93101.0 ≈ 90680.4.
		this.r7y7k55s.Set(0.1, 0.0, machThrustScales, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		this.z97v5tp2();
	}
}
