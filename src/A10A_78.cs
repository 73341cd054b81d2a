/*
 * Defines A10A_78, an AircraftType built in the same order as A10A: fixed figures on inherited
 * members, local arrays passed into tables, then s26cx4f4, am6xis38, the Set calls, MultiplyValues
 * and z97v5tp2. A10C derives from this class, so this parameterless constructor runs first for
 * every A10C. Its values reach A10C except for the members A10C assigns again.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// A10C writes nca458y5[0] after this constructor has run, so the nca458y5 array built here must
/// keep at least one element.
/// </summary>
public class A10A_78 : AircraftType
{
    public A10A_78 () : base()
    {
		w9o5ef07 = true;
		w644g5m0 = "A-10A_78";
		wnm1rm5c = "A-10A Thunderbolt II";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1978;
		uw0oe8z6 = 1988;
		b14l5e81 = 4;
		// A10C sets both of these back to false once this constructor has run.
		q41brd93 = true;
		yl51ks39 = true;
		c6729364 = false;
		g605l1zr = 57f;
		he5pui85 = 1.6500000000000001;
		g90g0f75 = 1.1;
		dlv52w2o = 0.5f;
		sy6vzg0w = 1.0f;
		l5oxt2u5 = 2.0f;
		p89hq55q = 23000.0;
		u08123kp = 300.0f;
		ro31v71p = true;
		d20sgjj3 = 0.37;
		iy42w682 = 22f;
		kz1s43f5 = 4f;
		zata875b = "The A-10A in 1978 is upgraded with more advanced avionics.";
        u6gg61o8 = 11626.7;
        eis4v7kn = 4733.8;
        k476psbn = 139536.7;
        a7bc92r2 = 55298.9;
        z9h739y0 = 188506.0;
        v0841a62 = 47.01;
        z7q8kjgf = 17.56;
        fe1c96fk = 2.72;
        bx3qi928 = 7.33;
        vib415n6 = 231.63;
        hgm65956 = 0.77;
        bz3hv6ow = 0.77;
        x5rg5839 = 11948.2;
        ec747z2c = 0.1793;
        q79928iu = 5.0937;
        r0woeqkg = 0.0194;
        o6zflzr3 = -22.8425;
        xw1dte8r = -2.8566;
        b23w402q = -0.437;
        p8219wey = -0.1056;
        n23cp5l8 = -0.4328;
        qq373n7n = 0.0638;
        pnh5m62g = 0.1042;
        u6414h5l = -0.0125;
        mw08l9bb = -0.6074;
		f14vv8c9 = 0.554;
		w18mf0k5 = 0.25;
		cl3v62d3 = 18.41;
		r4im22i9 = 220f;
		lk2762l7 = 177.1;
		sod85zl8 = 0.4;
        
        // The same thirteen factors as in A10A, used only through am6xis38 below.
        double[] dragFactors = { 
                           1f, 1f, 1f, 
                           1f, 1f, 1f, 
                           0.963, 0.974, 
                           1.837, 5.337, 29.843, 
                           13.757, 13.182
                            };
        j9164xrl = false;
		// Must stay above the MultiplyValues call at the end, which is passed this value.
		q47x15ar = 80646.2;

        double[] thrustByAltitude = {
                              1f, 0.94, 0.882, 0.828, 0.775, 0.725,
                              0.678, 0.633, 0.59, 0.549, 0.511, 0.474,
                              0.44, 0.393, 0.337, 0.287, 0.242, 0.202,
                              0.166, 0.133, 0.105, 0.081, 0f
                            };
        // Ten entries from 1 to 0 for r7y7k55s, scaled afterwards through MultiplyValues with
        // q47x15ar.
        double[] thrustByMach = {
                              1f, 
                              0.897, 0.834, 
                              0.772, 0.745, 0.731, 0.724, 0.745, 0.772,
                              0f
    };
        double curveScale = 0.59;
        double curveStep = 0.14;
        double[] curveValues = { 1f, 0.979, 0.35, 0f };
        double machStart = 0.0;
        double machStep = 0.1;
        double[] liftByMach = {
                              1.207, 1.194, 1.156,
                              1.092, 1f, 0.985, 0.978, 0.963,
                              0.623, 0.201, -0.144, -0.125, -0.108 };
        // Twenty-three entries, the same count and the same 609.6 first argument as
        // thrustByAltitude.
        double[] altitudeFactors = {
                              0.681, 0.688, 0.700, 0.717, 0.739, 0.769, 0.77, 0.77, 0.77,
                              0.77, 0.77, 0.77, 0.77, 0.77, 0.768, 0.759, 0.748, 0.736, 0.721,
                              0.702, 0.415, 0.415, 0f
                            };
        this.ue842w53 = new Table1D();
		this.ue842w53.Set(609.6, 0, altitudeFactors, false);

		// One name with the count 6; A10C later replaces only this first entry and keeps the
		// count, the six positions and their angles.
		nca458y5 = new string[] { "AGM-65B" };
		o420678x = new int[] { 6 };
		// Mirrored pairs: each odd index negates the x of the entry before it.
		i2trl4yd = new Vector3D[6];
		i2trl4yd[0] = new Vector3D(-3.68, 0.02, -1.34);
		i2trl4yd[1] = new Vector3D(3.68, 0.02, -1.34);
		i2trl4yd[2] = new Vector3D(-3.24, 0.02, -0.93);
		i2trl4yd[3] = new Vector3D(3.24, 0.02, -0.93);
		i2trl4yd[4] = new Vector3D(-4.12, 0.02, -0.93);
        i2trl4yd[5] = new Vector3D(4.12, 0.02, -0.93);
		g5yjt8xa = new Angles3D[6];
		g5yjt8xa[0] = new Angles3D(0, -5, 0);
		g5yjt8xa[1] = new Angles3D(0, -5, 0);
		g5yjt8xa[2] = new Angles3D(0, -5, -90);
		g5yjt8xa[3] = new Angles3D(0, -5, 90);
		g5yjt8xa[4] = new Angles3D(0, -5, 90);
		g5yjt8xa[5] = new Angles3D(0, -5, -90);
		d341mh1m = new Vector3D[2];
		d341mh1m[0] = new Vector3D(-4.7, 0.02, -0.8800000000000001);
		d341mh1m[1] = new Vector3D(4.7, 0.02, -0.8800000000000001);
		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 811.8;
		t1476ma0 = new string[] { "30MM_GAU8" };
		nouh0rv0 = new int[] { 1 };
		t8v54ea1 = new Vector3D[] { new Vector3D(-0.09, 7.7, -0.51) };
		thm4500b = 1100;
		yu79l45l = 2;
		// A10C overwrites this with 70, and h7w8kc5l with 285.76, after this constructor returns.
		q02p6x0n = 60f;
		l27mlo9y = true;
		h7w8kc5l = 298.9;
		qc22upk8 = 10;
		qf3b757h = new Vector3D(8.438, -0.661, 0.142);
		dc1rb396 = new Vector3D(2.59, 0, -9.66);
		w60y2h0w = true;
		j9w9zj56 = 0.9;
        // Rows 13.5 → 0 and 14.5 → 1; MultiplyScale then applies Angle.deg2Rad.
        double[,] angleTable = {
                            {13.5, 0},
                            {14.5, 1}
                           };
        sj6829k7 = new TablePair(angleTable, false);
		sj6829k7.MultiplyScale(Angle.deg2Rad);
		cez2326i = 1f;
		w3p02u07 = new Vector3D(8.668, -1.832, 0.234);
		// From here on the closing calls run in a fixed order, after all the assignments above.
		s26cx4f4();
		am6xis38(dragFactors);
		dohq5x42.Set(curveStep, curveScale, curveValues, false);
		bl7i5f38.Set(machStep, machStart, liftByMach, false);
		u44n9482.Set(609.6, 0, thrustByAltitude, false);
		r7y7k55s.Set(0.1, 0, thrustByMach, false);
		r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }

    /// <summary>
    /// Chains to this() and then stores id in c29za9hj. A10C's id constructor never passes through
    /// this overload, because it chains to A10C's own parameterless constructor.
    /// </summary>
    public A10A_78(int id) : this()
    {
		w9o5ef07 = true;
		c29za9hj = id;
	}
}
