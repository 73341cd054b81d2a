/*
 * Defines the A1H aircraft type on AircraftType, with the same closing order as the A10A classes:
 * s26cx4f4, am6xis38, the Set calls, then pwhy2190 with a propeller diameter, and z97v5tp2 last.
 * Instead of filling r7y7k55s from q47x15ar, it creates vf9htr79 as an xxv1k88e and sets its
 * o7029511. Only a parameterless constructor is declared.
 */
using ValleRa;
using ValleRa.Math;

public class A1H : AircraftType
{
	public A1H () : base()
	{
		w9o5ef07 = true;
		w644g5m0 = "A-1H";
		wnm1rm5c = "AD-6 (A-1H) Skyraider";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
		pec09tgt = 1955;
		uw0oe8z6 = 1967;
		b14l5e81 = 4;
		q41brd93 = true;
		c6729364 = false;
		s9n1509u = true;
		g605l1zr = 25d;
		he5pui85 = 1.1;
		dlv52w2o = 0.5f;
		sy6vzg0w = 1f;
		l5oxt2u5 = 2f;
		u08123kp = 210f;
		iy42w682 = 20f;
		kz1s43f5 = 4f;
		c54v95fv = 8.6;
		zata875b = "The AD-6 (later re-designated A-1H) is an improved production version of A-1.";
        u6gg61o8 = 5398.7;
        eis4v7kn = 1034.2;
        k476psbn = 19943.8;
        a7bc92r2 = 27465.4;
        z9h739y0 = 45655.8;
        v0841a62 = 37.19;
        z7q8kjgf = 15.24;
        fe1c96fk = 2.54;
        bx3qi928 = 7f;
        vib415n6 = 142.41;
        hgm65956 = 0.486;
        bz3hv6ow = 0.486;
        x5rg5839 = 9803.6;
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
        mw08l9bb = -0.4243;
        // Uses fe1c96fk, assigned above: -2.54 × 0.25 gives -0.635.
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
        // Must come before the next line, which writes into the object created here.
        this.vf9htr79 = new xxv1k88e();
        this.vf9htr79.o7029511 = 2041278.9062599998;
        // Nineteen entries: eight of 1, then ten falling by 0.051 from 0.994 to 0.535, then 0.
        double[] thrustByAltitude = {
                             1f, 1f, 1f,
                             1f, 1f, 1f,
                             1f, 1f, 0.994,
                             0.943, 0.892, 0.841,
                             0.79, 0.739, 0.688,
                             0.637, 0.586, 0.535,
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
        // Eleven entries; the ninth and tenth are both 0.404, and only the last, -0.085, is
        // negative.
        double[] liftByMach = {
                              1.236, 1.221, 1.178, 1.105, 1f,
                              0.862, 0.686, 0.47, 0.404, 0.404, -0.085
                            };
        // The count of 12 matches the twelve positions below, which come in mirrored pairs moving
        // inward from x ±5.90 to ±3.85 in steps of 0.41; no g5yjt8xa angles are set in this
        // constructor.
        nca458y5 = new string[]  { "HVAR_5" };
        o420678x = new int[] { 12 };
		i2trl4yd = new Vector3D[12];
		i2trl4yd[0] = new Vector3D(-5.90, -0.09, -0.690);
		i2trl4yd[1] = new Vector3D( 5.90, -0.09, -0.690);
		i2trl4yd[2] = new Vector3D(-5.49, -0.06, -0.730);
		i2trl4yd[3] = new Vector3D( 5.49, -0.06, -0.730);
		i2trl4yd[4] = new Vector3D(-5.08, -0.04, -0.770);
		i2trl4yd[5] = new Vector3D( 5.08, -0.04, -0.770);
		i2trl4yd[6] = new Vector3D(-4.67, -0.01, -0.820);
		i2trl4yd[7] = new Vector3D( 4.67, -0.01, -0.820);
		i2trl4yd[8] = new Vector3D(-4.26,  0.02, -0.850);
		i2trl4yd[9] = new Vector3D( 4.26,  0.02, -0.850);
		i2trl4yd[10] = new Vector3D(-3.85,  0.05, -0.890);
		i2trl4yd[11] = new Vector3D( 3.85,  0.05, -0.890);
		t1476ma0 = new string[] { "20MM_M3" };
		nouh0rv0 = new int[] { 4 };
		// Four positions in two mirrored pairs, one for each of the count of 4 above.
		t8v54ea1 = new Vector3D[] { new Vector3D(-3.89, 0.93, -0.47), new Vector3D(3.89, 0.93, -0.47), new Vector3D(-3.35, 0.99, -0.53), new Vector3D(3.35, 0.99, -0.53) };
		thm4500b = 800;
		this.w3p02u07 = new Vector3D(7.593, -1.008, -0.272);
		this.s26cx4f4();
		am6xis38(dragFactors);
		this.dohq5x42.Set(curveStep, curveScale, curveValues, false);
		this.bl7i5f38.Set(machStep, machStart, liftByMach, false);
		this.u44n9482.Set(609.6, 0, thrustByAltitude, false);
		// Runs after u44n9482 holds its values and before z97v5tp2, which stays last.
		this.pwhy2190(propellerDiameter);
		this.z97v5tp2();
	}
}
