/*
 * Defines the A1J aircraft type on AircraftType, built like A1H: the drag, curve and lift arrays
 * and many figures repeat A1H's. The constructor closes with s26cx4f4, am6xis38, the Set calls,
 * pwhy2190 and z97v5tp2. It differs from A1H in some figures, in its thrustByAltitude table and in
 * its stores, filling d341mh1m and uct3z70m rather than nca458y5 and i2trl4yd.
 */
using ValleRa;
using ValleRa.Math;

public class A1J : AircraftType
{
	public A1J () : base()
	{
		w9o5ef07 = true;
		w644g5m0 = "A-1J";
		wnm1rm5c = "AD-7 (A-1J) Skyraider";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
		pec09tgt = 1957;
		uw0oe8z6 = 1967;
		b14l5e81 = 2;
		q41brd93 = true;
		g605l1zr = 25d;
		he5pui85 = 1.2;
		c6729364 = false;
		s9n1509u = true;
		dlv52w2o = 0.5f;
		sy6vzg0w = 1f;
		l5oxt2u5 = 2f;
		u08123kp = 240f;
		iy42w682 = 20f;
		kz1s43f5 = 4f;
		c54v95fv = 8.6;
		zata875b = "The AD-7 (later re-designated A-1J) is the final production version of A-1.";
        u6gg61o8 = 5485.8;
        eis4v7kn = 1034.2;
        k476psbn = 20265.5;
        a7bc92r2 = 27908.5;
        z9h739y0 = 46392.3;
        v0841a62 = 37.19;
        z7q8kjgf = 15.24;
        fe1c96fk = 2.54;
        bx3qi928 = 7f;
        vib415n6 = 141.04;
        hgm65956 = 0.472;
        bz3hv6ow = 0.472;
        x5rg5839 = 9693f;
        q79928iu = 6.0544;
        r0woeqkg = 0.0106;
        ji2hb9ge = 0.0151;
        o6zflzr3 = -11.6945;
        xw1dte8r = -3.3805;
        b23w402q = -0.4098;
        p8219wey = -0.1331;
        n23cp5l8 = -0.4397;
        qq373n7n = 0.0139;
        pnh5m62g = 0.1093;
        u6414h5l = -0.0103;
        mw08l9bb = -0.4279;
        // Uses fe1c96fk from above: -2.54 × 0.25 = -0.635, as in A1H.
        xbg47mzc = -this.fe1c96fk * 0.25;
		cl3v62d3 = 16.17;
		r4im22i9 = 85.24;
		lk2762l7 = 117.44;
        // Eleven factors; the trailing comma after 52.573 adds no element.
        double[] dragFactors = { 
                             1f, 1f, 1f,
                             1f, 1f, 1f,
                             0.953, 0.964,
                             0.969, 0.969, 52.573,
                            };
		j9164xrl = false;
        // Must come before the next line, which writes o7029511 into this new object.
        this.vf9htr79 = new xxv1k88e();
        this.vf9htr79.o7029511 = 2041278.9062599998;
        // Eighteen entries: eight of 1, then nine falling by 0.05 from 0.975 to 0.575, then 0, one
        // entry fewer than A1H's table.
        double[] thrustByAltitude = {
                             1f, 1f, 1f,
                             1f, 1f, 1f,
                             1f, 1f,
                             0.975, 0.925, 0.875,
                             0.825, 0.775, 0.725,
                             0.675, 0.625, 0.575,
                             0f
                            };
        double propellerDiameter = 4.11;
        this.fopq9a98 = -0.2671;
        double curveScale = 0.58;
        double curveStep = 0.14;
        double[] curveValues = {
                            1f, 0.98, 0.076, 0f
                            };
        this.jh44dx59 = 0.0424;
        double machStart = 0.0;
        double machStep = 0.1;
        double[] liftByMach = {
                            1.236, 1.221, 1.178, 1.105, 1f,
                            0.862, 0.686, 0.47, 0.404, 0.404, -0.085
                            };
		// Four points in two mirrored pairs, at x ±5.49 and ±4.67, set just before uct3z70m and
		// vm1vu162.
		d341mh1m = new Vector3D[4];
		d341mh1m[0] = new Vector3D(-5.4900, -0.26, -0.8600);
		d341mh1m[1] = new Vector3D( 5.4900, -0.26, -0.8600);
		d341mh1m[2] = new Vector3D(-4.6700, -0.26, -0.9400);
		d341mh1m[3] = new Vector3D( 4.6700, -0.26, -0.9400);
		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 780.0;
		t1476ma0 = new string[] { "20MM_M3" };
		nouh0rv0 = new int[] { 4 };
		// Four positions for the count of 4 in nouh0rv0, in the same places as in A1H.
		t8v54ea1 = new Vector3D[] { new Vector3D(-3.890, 0.93, -0.47), new Vector3D(3.890, 0.93, -0.47), new Vector3D(-3.350, 0.99, -0.53), new Vector3D(3.350, 0.99, -0.53) };
		thm4500b = 800;
		this.w3p02u07 = new Vector3D(7.593, -1.008, -0.272);
		this.s26cx4f4();
		am6xis38(dragFactors);
		this.dohq5x42.Set(curveStep, curveScale, curveValues, false);
		this.bl7i5f38.Set(machStep, machStart, liftByMach, false);
		this.u44n9482.Set(609.6, 0, thrustByAltitude, false);
		// Called after u44n9482 is set and before z97v5tp2, the final call.
		this.pwhy2190(propellerDiameter);
		this.z97v5tp2();
	}
}
