/*
 * Builds the AV-8B entry on the AV_8A_AA pattern with its own values and shorter altitude tables.
 * It also sets extra fields, from yu79l45l through w60y2h0w, before the setup calls. The int
 * constructor first runs the parameterless one and then stores its argument in c29za9hj. AV_8B_AG
 * derives from this class and inherits both the values and the call order.
 */
using ValleRa;
using ValleRa.Math;

public class AV_8B : AircraftType
{
	public AV_8B()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "AV-8B";
		this.wnm1rm5c = "AV-8B Harrier II";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USMC;
		this.pec09tgt = 1985;
		this.uw0oe8z6 = 2012;
		this.b14l5e81 = 1;
		this.c6729364 = false;
		this.s9n1509u = true;
		this.n511pl4u = true;
		this.qcignz69 = 8.5;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 4.0;
		this.u08123kp = 240.0;
		this.ro31v71p = true;
		this.cewt4ou1 = 698.6;
		this.d20sgjj3 = 0.6;
		this.iy42w682 = 20.0;
		this.kz1s43f5 = 4.0;
		this.c54v95fv = 7.56;
		this.zata875b = "The AV-8B is a second-generation Harrier with new wings and larger payload.";
		this.u6gg61o8 = 5822.0;
		this.eis4v7kn = 3400.0;
		this.k476psbn = 32907.1;
		this.a7bc92r2 = 6358.2;
		this.z9h739y0 = 35696.4;
		this.v0841a62 = 22.61;
		this.z7q8kjgf = 9.25;
		this.fe1c96fk = 2.44;
		this.bx3qi928 = 7.6;
		this.vib415n6 = 295.98;
		this.hgm65956 = 0.92;
		this.bz3hv6ow = 0.92;
		this.x5rg5839 = 13716.0;
		this.ec747z2c = -0.01;
		this.q79928iu = 4.4015;
		this.r0woeqkg = 0.0219;
		this.o6zflzr3 = -29.7132;
		this.xw1dte8r = -3.6894;
		this.b23w402q = -0.7596;
		this.p8219wey = -0.0013;
		this.n23cp5l8 = -0.2901;
		this.qq373n7n = 0.0146;
		this.pnh5m62g = 0.0871;
		this.u6414h5l = -0.0181;
		this.mw08l9bb = -0.9666;
		this.f14vv8c9 = 0.726;
		this.w18mf0k5 = 0.182;
		this.cl3v62d3 = 23.5;
		this.r4im22i9 = 197.38;
		this.lk2762l7 = 177.12;
		double[] coefficientScales = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.957,
			0.954,
			0.949,
			1.303,
			4.327,
			3.621,
			4.811
		};
		this.j9164xrl = false;
		this.q47x15ar = 95859.2;
		// On the 609.6 grid, the 26 entries reach 25 × 609.6 = 15240, three entries fewer than the
		// AV-8A table.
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
			0.222,
			0.177,
			0.137,
			0.104,
			0.076,
			0.052,
			0.0
		};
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
			0.97,
			0.932,
			0.886,
			0.886,
			0.654,
			0.654,
			0.654
		};
		double secondCurveStart = 0.0;
		double secondCurveStep = 0.1;
		// Entry 4, at 0.4 on the 0.1 grid, is 1.0, as in every secondCurve table here.
		double[] secondCurve = new double[]
		{
			1.241,
			1.226,
			1.181,
			1.107,
			1.0,
			0.985,
			0.978,
			0.963,
			0.963,
			0.897,
			0.728,
			0.633,
			0.55
		};
		// This table has the same 26-entry length and 609.6 spacing as altitudeScales, so both
		// tables cover the same range.
		double[] secondAltitudeScales = new double[]
		{
			0.87,
			0.876,
			0.881,
			0.886,
			0.891,
			0.896,
			0.9,
			0.904,
			0.907,
			0.91,
			0.913,
			0.915,
			0.917,
			0.919,
			0.92,
			0.92,
			0.92,
			0.92,
			0.92,
			0.92,
			0.92,
			0.92,
			0.92,
			0.92,
			0.874,
			0.0
		};
		this.ue842w53 = new Table1D();
		this.ue842w53.Set(609.6, 0.0, secondAltitudeScales, false);
		this.nca458y5 = new string[]
		{
			"AIM-9M"
		};
		this.o420678x = new int[]
		{
			4
		};
		// These are two pairs mirrored in x, which matches the count 4 in o420678x.
		this.i2trl4yd = new Vector3D[4];
		this.i2trl4yd[0] = new Vector3D(-4.11, -0.882, -0.687);
		this.i2trl4yd[1] = new Vector3D(4.11, -0.882, -0.687);
		this.i2trl4yd[2] = new Vector3D(-3.36, -0.445, -0.654);
		this.i2trl4yd[3] = new Vector3D(3.36, -0.445, -0.654);
		this.t1476ma0 = new string[]
		{
			"25MM_GAU12"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		// This is a single position with no mirrored partner, which matches the count 1 in
		// nouh0rv0.
		this.t8v54ea1 = new Vector3D[1];
		this.t8v54ea1[0] = new Vector3D(-0.546, 1.973, -0.989);
		this.thm4500b = 300;
		this.yu79l45l = 2;
		this.q02p6x0n = 50.0;
		this.l27mlo9y = true;
		this.h7w8kc5l = 285.76;
		this.qc22upk8 = 6;
		this.qf3b757h = new Vector3D(0.123, -3.733, -0.471);
		// This vector has negative z here, while AV_8B_N sets the same x and y with positive z.
		this.dc1rb396 = new Vector3D(5.0, 0.0, -8.66);
		this.w60y2h0w = true;
		this.j9w9zj56 = 0.9;
		this.w3p02u07 = new Vector3D(4.634, -2.813, -0.322);
		this.s26cx4f4();
		this.am6xis38(coefficientScales);
		this.dohq5x42.Set(firstCurveStep, firstCurveStart, firstCurve, false);
		this.bl7i5f38.Set(secondCurveStep, secondCurveStart, secondCurve, false);
		this.u44n9482.Set(609.6, 0.0, altitudeScales, false);
		this.r7y7k55s.Set(0.1, 0.0, machThrustScales, false);
		// After scaling, entry 10 (1.496) becomes 1.496 × 95859.2 ≈ 143405.4.
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		this.z97v5tp2();
	}

	/// <summary>
	/// c29za9hj is assigned only in this overload, after this() has done all the setup, so the
	/// parameterless constructor leaves it untouched.
	/// </summary>
	public AV_8B(int variant) : this()
	{
		this.w9o5ef07 = true;
		this.c29za9hj = variant;
	}
}
