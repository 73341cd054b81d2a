/*
 * Sets up one aircraft type entirely in its constructor: scalar fields first, then local arrays
 * and vectors that become tables at the end. The order of the last calls matters. s26cx4f4 runs
 * before am6xis38 and before Set is called on the four tables this constructor does not create
 * itself. q47x15ar must hold its value before r7y7k55s is multiplied by it. z97v5tp2 comes last,
 * after every field and table is in place.
 */
using ValleRa;
using ValleRa.Math;

public class A4A : AircraftType
{
	public A4A () : base()
	{
		w9o5ef07 = true;
		w644g5m0 = "A-4A";
		wnm1rm5c = "A4D-1 Skyhawk";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
		pec09tgt = 1956;
		uw0oe8z6 = 1959;
		b14l5e81 = 2;
		c6729364 = false;
		s9n1509u = true;
		he5pui85 = 0.8;
		qcignz69 = 8f;
		dlv52w2o = 0.5f;
		sy6vzg0w = 1f;
		l5oxt2u5 = 2f;
		u08123kp = 180f;
		cewt4ou1 = 1326.9;
		d20sgjj3 = 1.04;
		iy42w682 = 20f;
		kz1s43f5 = 4f;
		zata875b = "The A4D (later re-designated A-4A) is a light-weight attack aircraft for the US Navy.";
		u6gg61o8 = 3810.2;
		eis4v7kn = 2489.4;
		k476psbn = 16780.5;
		a7bc92r2 = 5241.7;
		z9h739y0 = 18918.8;
		v0841a62 = 24.15;
		z7q8kjgf = 8.38;
		fe1c96fk = 3.29;
		bx3qi928 = 7f;
		vib415n6 = 297.01;
		hgm65956 = 0.916;
		bz3hv6ow = 0.916;
		x5rg5839 = 13350.2;
		ec747z2c = -0.0142;
		q79928iu = 3.7364;
		r0woeqkg = 0.0125;
		o6zflzr3 = -9.9482;
		xw1dte8r = -1.6672;
		b23w402q = -1.0286;
		p8219wey = -0.167;
		n23cp5l8 = -0.26;
		qq373n7n = 0.0882;
		pnh5m62g = 0.4143;
		u6414h5l = 0.0212;
		mw08l9bb = -1.6658;
		f14vv8c9 = 0.632;
		w18mf0k5 = 0.23;
		cl3v62d3 = 19.68;
		r4im22i9 = 270f;
		lk2762l7 = 177.1;
		sod85zl8 = 2f;
        // Thirteen entries, the first six all 1; the array is used only by the am6xis38 call near
        // the end.
        double[] dragFactors = {
                              1f, 1f, 1f,
                              1f, 1f, 1f,
                              0.966, 0.97,
                              0.97, 1.149, 5.803,
                              6.225, 6.608
                            };
		j9164xrl = false;
		q47x15ar = 34251.3;
        // It has 25 entries, like altitudeFactors, and both go to Set with 609.6 and 0, so entry n
        // of each lines up with entry n of the other; the last entry is 0.
        double[] thrustByAltitude = {
                             1f, 0.952, 0.906, 0.86, 0.816, 0.773,
                             0.731, 0.691, 0.652, 0.614, 0.578, 0.543,
                             0.509, 0.464, 0.41, 0.361, 0.316, 0.275,
                             0.237, 0.198, 0.165, 0.136, 0.112, 0.091,
                             0f
                            };
        double[] thrustByMach = {
                             1f, 
                             0.968, 0.952, 0.948, 0.955,
                             0.975, 1.006, 1.046, 1.098,
                             1.16, 1.231, 0f
                            };
        double[] curveValues = {
                               1f, 0.926, 0.705, 0f
                             };
        double machStart = 0.0;
        double[] liftByMach = {
                                1.259, 1.243, 1.195, 1.114, 1f,
                                0.985, 0.978, 0.963, 0.963, 0.857, 0.531, 0.462, 0.401
                            };
        double[] altitudeFactors = {
                                 0.873, 0.879, 0.884, 0.889, 0.894,
                                 0.898, 0.902, 0.905, 0.908, 0.911,
                                 0.913, 0.914, 0.916, 0.916, 0.916,
                                 0.916, 0.916, 0.916, 0.916, 0.916,
                                 0.912, 0.907, 0.902, 0.484,
                                 0f
                               };
        // This is the only table the constructor creates itself; the four tables that get Set
        // further down must already exist by then.
        this.ue842w53 = new Table1D();
        this.ue842w53.Set(609.6, 0, altitudeFactors, false);
		d341mh1m = new Vector3D[2];
		d341mh1m[0] = new Vector3D(-1.91, 0.10, -1.08);
		d341mh1m[1] = new Vector3D(1.91, 0.10, -1.08);
		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 390.0;
		t1476ma0 = new string[] { "20MM_MK12" };
		nouh0rv0 = new int[] { 2 };
		t8v54ea1 = new Vector3D[] { new Vector3D(-0.55, 2.5, -0.58), new Vector3D(0.55, 2.65, -0.58) };
		thm4500b = 200;
		j9ecd25u = false;
		double[,] angleTable = {
							{13.5, 0},
							{14, 1}
						};
		// The angles are written in degrees and rescaled right after with Angle.deg2Rad, so 13.5
		// ends up near 0.2356 and 14 near 0.2443.
		sj6829k7 = new TablePair(angleTable, false);
		sj6829k7.MultiplyScale(Angle.deg2Rad);
		cez2326i = 2f;
		this.w3p02u07 = new Vector3D(4.203, -1.609, -0.482);
		this.r5urwj9y = new Vector3D[1];
		this.r5urwj9y[0] = new Vector3D(0, -5.31, 0.16);
		this.s26cx4f4();
		am6xis38(dragFactors);
		this.dohq5x42.Set(0.06, 0.82, curveValues, false);
		this.bl7i5f38.Set(0.1, machStart, liftByMach, false);
		this.u44n9482.Set(609.6, 0, thrustByAltitude, false);
		this.r7y7k55s.Set(0.1, 0, thrustByMach, false);
		// Uses q47x15ar from above (34251.3), so the 1 at the start of thrustByMach becomes
		// 34251.3 and 0.968 becomes about 33155.3; moved above that assignment, it would scale by
		// whatever the field held before.
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		this.z97v5tp2();
	}
}
