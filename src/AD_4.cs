/*
 * Fills one AircraftType subclass with fixed values for the AD-4 entry, then runs the inherited
 * setup calls in a fixed order. Every value goes into inherited fields or into local arrays. The
 * local arrays reach the object only through the calls at the end: am6xis38, the three Set calls,
 * and pwhy2190 with propellerDiameter. z97v5tp2 runs last.
 */
using ValleRa;
using ValleRa.Math;

public class AD_4 : AircraftType
{
	public AD_4()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "AD4";
		this.wnm1rm5c = "AD-4 Skyraider";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
		this.pec09tgt = 1950;
		this.uw0oe8z6 = 1959;
		this.b14l5e81 = 4;
		this.c6729364 = false;
		this.s9n1509u = true;
		this.g605l1zr = 20.0;
		this.he5pui85 = 1.1;
		this.g90g0f75 = 1.1;
		this.dlv52w2o = 0.25;
		this.sy6vzg0w = 1.0;
		this.l5oxt2u5 = 2.0;
		this.u08123kp = 180.0;
		this.r976kzbt = "AD-4";
		this.iy42w682 = 20.0;
		this.kz1s43f5 = 4.0;
		this.c54v95fv = 8.6;
		this.zata875b = "The AD-4, nicknamed 'Spad', is a propeller-driven attack aircraft for the US Navy.";
		this.u6gg61o8 = 5398.7;
		this.eis4v7kn = 1034.2;
		this.k476psbn = 19943.8;
		this.a7bc92r2 = 27465.4;
		this.z9h739y0 = 45655.8;
		this.v0841a62 = 37.19;
		this.z7q8kjgf = 15.24;
		this.fe1c96fk = 2.54;
		this.bx3qi928 = 7.0;
		this.vib415n6 = 142.41;
		this.hgm65956 = 0.486;
		this.bz3hv6ow = 0.486;
		this.x5rg5839 = 9803.6;
		this.q79928iu = 6.0544;
		this.r0woeqkg = 0.0106;
		this.ji2hb9ge = 0.0151;
		this.o6zflzr3 = -11.6945;
		this.xw1dte8r = -3.3805;
		this.b23w402q = -0.4098;
		this.p8219wey = -0.1331;
		this.n23cp5l8 = -0.4397;
		this.qq373n7n = 0.0139;
		this.pnh5m62g = 0.1093;
		this.u6414h5l = -0.0103;
		this.mw08l9bb = -0.4243;
		// This line is derived from fe1c96fk, so it must stay after that assignment: -2.54 × 0.25
		// gives -0.635.
		this.xbg47mzc = -this.fe1c96fk * 0.25;
		this.cl3v62d3 = 16.17;
		this.r4im22i9 = 85.24;
		this.lk2762l7 = 117.44;
		// am6xis38 receives this array further down. The first six entries are 1.0, and only the
		// last five differ.
		double[] coefficientScales = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.953,
			0.964,
			0.969,
			0.969,
			52.573
		};
		this.j9164xrl = false;
		this.vf9htr79 = new AircraftType.xxv1k88e();
		this.vf9htr79.o7029511 = 2041278.90626;
		// u44n9482 gets this array with 609.6 in the argument slot where firstCurveStep goes and
		// 0.0 as the start. Read as start plus index times step, its 19 entries run from 0.0 to 18
		// × 609.6 = 10972.8, and the last entry is 0.0.
		double[] altitudeScales = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.994,
			0.943,
			0.892,
			0.841,
			0.79,
			0.739,
			0.688,
			0.637,
			0.586,
			0.535,
			0.0
		};
		double propellerDiameter = 4.11;
		this.fopq9a98 = -0.2671;
		double firstCurveStart = 0.58;
		double firstCurveStep = 0.14;
		// Under the same start-plus-index-times-step reading, start 0.58 and step 0.14 place the
		// four entries at 0.58, 0.72, 0.86 and 1.00.
		double[] firstCurve = new double[]
		{
			1.0,
			0.98,
			0.076,
			0.0
		};
		this.jh44dx59 = 0.0424;
		double secondCurveStart = 0.0;
		double secondCurveStep = 0.1;
		// Eleven entries from 0.0 in steps of 0.1 reach 1.0, and the entry at 0.4 is exactly 1.0.
		double[] secondCurve = new double[]
		{
			1.236,
			1.221,
			1.178,
			1.105,
			1.0,
			0.862,
			0.686,
			0.47,
			0.404,
			0.404,
			-0.085
		};
		this.nca458y5 = new string[]
		{
			"HVAR_5"
		};
		// This array has the same length as nca458y5, and its count of 12 matches the 12 positions
		// in i2trl4yd.
		this.o420678x = new int[]
		{
			12
		};
		// The positions come in pairs that differ only in the sign of x.
		this.i2trl4yd = new Vector3D[12];
		this.i2trl4yd[0] = new Vector3D(-5.9, -0.09, -0.69);
		this.i2trl4yd[1] = new Vector3D(5.9, -0.09, -0.69);
		this.i2trl4yd[2] = new Vector3D(-5.49, -0.06, -0.73);
		this.i2trl4yd[3] = new Vector3D(5.49, -0.06, -0.73);
		this.i2trl4yd[4] = new Vector3D(-5.08, -0.04, -0.77);
		this.i2trl4yd[5] = new Vector3D(5.08, -0.04, -0.77);
		this.i2trl4yd[6] = new Vector3D(-4.67, -0.01, -0.82);
		this.i2trl4yd[7] = new Vector3D(4.67, -0.01, -0.82);
		this.i2trl4yd[8] = new Vector3D(-4.26, 0.02, -0.85);
		this.i2trl4yd[9] = new Vector3D(4.26, 0.02, -0.85);
		this.i2trl4yd[10] = new Vector3D(-3.85, 0.05, -0.89);
		this.i2trl4yd[11] = new Vector3D(3.85, 0.05, -0.89);
		this.t1476ma0 = new string[]
		{
			"20MM_M3"
		};
		this.nouh0rv0 = new int[]
		{
			4
		};
		this.t8v54ea1 = new Vector3D[4];
		this.t8v54ea1[0] = new Vector3D(-3.89, 0.93, -0.47);
		this.t8v54ea1[1] = new Vector3D(3.89, 0.93, -0.47);
		this.t8v54ea1[2] = new Vector3D(-3.35, 0.99, -0.53);
		this.t8v54ea1[3] = new Vector3D(3.35, 0.99, -0.53);
		this.thm4500b = 800;
		this.w3p02u07 = new Vector3D(7.593, -1.008, -0.272);
		// All field assignments come before these calls, so any call that reads the fields gets
		// this entry's values rather than defaults.
		this.s26cx4f4();
		this.am6xis38(coefficientScales);
		this.dohq5x42.Set(firstCurveStep, firstCurveStart, firstCurve, false);
		this.bl7i5f38.Set(secondCurveStep, secondCurveStart, secondCurve, false);
		this.u44n9482.Set(609.6, 0.0, altitudeScales, false);
		this.pwhy2190(propellerDiameter);
		this.z97v5tp2();
	}
}
