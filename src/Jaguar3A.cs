/*
 * Defines a later RAF Jaguar variant and two ground-attack variants, one built on it and one on
 * Jaguar3. Jaguar3A repeats Jaguar3's sequence: scalar fields, then s26cx4f4, then am6xis38 with
 * the 18-entry array, then Set on five tables and MultiplyValues on two, with z97v5tp2 last. Each
 * _atg class lets its base constructor finish completely, then replaces weapon and mount fields
 * and calls l48z7j1a so that it runs on the replaced values. The constructors taking logId chain
 * to the parameterless one and store the number only after that whole chain has run.
 */
using static ValleRa.k3xs0is5;
using ValleRa.Math;
using ValleRa;

public class Jaguar3A: AircraftType {
	public Jaguar3A() {
		w644g5m0 = "Jaguar3A";
		wnm1rm5c = "Jaguar GR.3A";
		t88om52o = vw7djewh.RAF;
		pec09tgt = 2000;
		uw0oe8z6 = 2007;
		b14l5e81=1;
		c6729364 = false;
		jw584oeu = true;
		// q41brd93 and he5pui85 (1.1 against 1) are among the few scalars that differ from
		// Jaguar3. Most other scalars, and every table except the am6xis38 array, carry the same
		// numbers as Jaguar3.
		q41brd93 = true;
		he5pui85= 1.1;
		b6xk7y6t = 6.50;
		dlv52w2o = 0.50;
		sy6vzg0w = 2;
		l5oxt2u5 = 2;
		u08123kp = 210;
		ro31v71p = true;
		cewt4ou1 = 3953.6;
		d20sgjj3 = 0.68;
		// r976kzbt holds the same string that Jaguar3 assigns to w644g5m0, even though Jaguar3A
		// derives from AircraftType and not from Jaguar3.
		r976kzbt = "Jaguar3";
		iy42w682 = 23;
		kz1s43f5 = 4.5;
		c54v95fv = 9.202;
		u6gg61o8 = 7700.00;
		eis4v7kn = 3406.00;
		k476psbn = 81396.7;
		a7bc92r2 = 5990.6;
		z9h739y0 = 74505.2;
		v0841a62 = 24.18;
		z7q8kjgf = 8.68;
		fe1c96fk = 3.22;
		bx3qi928 = 6.50;
		vib415n6 = 333.33;
		hgm65956 = 1.6;
		bz3hv6ow = 0.98;
		x5rg5839 = 14000.00;
		ec747z2c = -0.055800;
		q79928iu = 4.198000;
		r0woeqkg = 0.015100;
		o6zflzr3 = -33.219100;
		xw1dte8r = -2.913700;
		b23w402q = -0.978700;
		p8219wey = -0.001800;
		n23cp5l8 = -0.254100;
		qq373n7n = 0.025500;
		pnh5m62g = 0.128200;
		u6414h5l = -0.023200;
		mw08l9bb = -1.846900;
		f14vv8c9 = 0.7660;
		w18mf0k5 = 0.250000;
		cl3v62d3 = 23.24;
		r4im22i9 = 200;
		lk2762l7 = 236.2;

		double[] j164xrl_tmp = {
			1, 1, 1, 1, 1, 1,
			0.944, 0.935, 0.922, 0.921,
			3.333, 3.924, 3.859, 3.759, 3.703, 3.586, 3.473, 3.362
		};


		j9164xrl = true;
		// Both values sit a little above Jaguar3's: 73351.2 / 71600 is about 1.0245, and 49055 /
		// 47800 is about 1.0263.
		ca0k58i7 = 73351.2;
		q47x15ar = 49055;

		double[] u44n9482_tmp = {
			1        , 0.94     , 0.883    , 0.829    , 0.777    ,
			0.727    , 0.6800   , 0.6360   , 0.5930   , 0.5530   ,
			0.5150   , 0.479    , 0.4440   , 0.4120   , 0.3820   ,
			0.353    , 0.3260   , 0.30     , 0.2770   , 0.2500   ,
			0.2270   , 0.2060   , 0.1870   , 0.170    , 0.1550   ,
			0
		};

		double[] m67fu56b_tmp = {
			1        , 0.98     , 0.98     , 0.99     , 1.02     ,
			1.071    , 1.1310   , 1.2120   , 1.3230   , 1.4440   ,
			1.596    , 1.768    , 1.970    , 2.1920   , 2.4240   ,
			2.505    , 2.6160   , 2.7270   , 0
		};

		double[] r7y7k55s_tmp = {
			1        , 0.974    , 0.957    , 0.965    , 0.983    ,
			1.017    , 1.07     , 1.139    , 1.226    , 1.357    ,
			1.496    , 1.678    , 1.896    , 2.148    , 2.4      ,
			2.443    , 2.4870   , 2.53     , 0
		};

		double dohq5x42_tmp003 = 0;
		double dohq5x42_tmp002 = 0.10;

		double[] dohq5x42_tmp = {
			1.000    , 1        , 1        , 1        , 1        ,
			1.000    , 0.9850   , 0.964    , 0.939    , 0.9390   ,
			0.761    , 0.750    , 0.750    , 0.750    , 0.750    ,
			0.750    , 0.750    , 0.750    ,
		};

		double bl7i5f38_tmp003 = 0;
		double bl7i5f38_tmp002 = 0.10;

		double[] bl7i5f38_tmp = {
			0.971    , 0.973    , 0.978    , 0.9870   , 1        ,
			1.000    , 1        , 0.992    , 0.976    , 0.961    ,
			0.937    , 0.780    , 0.591    , 0.4650   , 0.37     ,
			0.299    , 0.236    , 0.197
		};

		//נשק

		nca458y5 = new string[]{"AIM-9L"};
		o420678x = new int [] {2};

		//נקודות חיבור
		i2trl4yd = new Vector3D[2];
		i2trl4yd[0] = new Vector3D(-2.011, -0.661, 0.620);
		i2trl4yd[1] = new Vector3D( 2.011, -0.661, 0.620);

		t1476ma0 = new string[]{"30MM_ADEN4"};
		nouh0rv0 = new int []{2};
		thm4500b = 300;

		t8v54ea1 = new Vector3D[2];
		t8v54ea1[0] = new Vector3D(-0.626, 3.012, -0.721);
		t8v54ea1[1] = new Vector3D( 0.626, 3.012, -0.721);
		yu79l45l = 2;
		q02p6x0n = 50;

		l27mlo9y = true;
		h7w8kc5l = 418.2;
		qc22upk8 = 6;
		qf3b757h = new Vector3D(0.378, -3.012, -0.909);
		dc1rb396 = new Vector3D(2.59, -9.33, -2.50);
		w60y2h0w = true;
		w3p02u07 = new Vector3D(4.282, -3.274, 0.106);
		r5urwj9y = new Vector3D[]{
			new Vector3D( -0.406, -4.634, -0.396),
			new Vector3D(0.406, -4.634, -0.396)
		};
		kj78n291 = true;
		s26cx4f4();

		am6xis38(j164xrl_tmp);

		dohq5x42.Set(
			dohq5x42_tmp002,
			dohq5x42_tmp003,
			dohq5x42_tmp,
			false);

		bl7i5f38.Set(
			bl7i5f38_tmp002,
			bl7i5f38_tmp003,
			bl7i5f38_tmp,
			false);

		u44n9482.Set(
			609.6,
			0,
			u44n9482_tmp,
			false);

		m67fu56b.Set(
			0.1,
			0,
			m67fu56b_tmp,
			false);
		m67fu56b.MultiplyValues(
			ca0k58i7);

		r7y7k55s.Set(
			0.1,
			0,
			r7y7k55s_tmp,
			false);
		r7y7k55s.MultiplyValues(
			q47x15ar);
		z97v5tp2();
	}
}

/// <summary>
/// Jaguar3A_atg never assigns r976kzbt, so it keeps Jaguar3A's "Jaguar3". Jaguar3_atg below handles
/// that field differently.
/// </summary>
public class Jaguar3A_atg: Jaguar3A {
	public Jaguar3A_atg() : base() {
		w9o5ef07 = false;
		w644g5m0 = "Jaguar3A_atg";


		//נשק

		nca458y5 = new string[]{"AS-30"};
		// The count of 1 matches the single vector placed in i2trl4yd below. Its x is 0, so the
		// point sits on the centre line, not in the mirrored pair Jaguar3A uses.
		o420678x = new int [] {1};

		//נקודות חיבור
		i2trl4yd = new Vector3D[1];
		i2trl4yd[0] = new Vector3D(0.000, -0.970, -1.140);

		// d341mh1m gets one mirrored pair here, with x differing only by sign. Jaguar3_atg below
		// uses four points in two such pairs.
		d341mh1m = new Vector3D[2];
		d341mh1m[0] = new Vector3D(-2.710, -0.860, -0.460);
		d341mh1m[1] = new Vector3D(2.710, -0.860, -0.460);

		uct3z70m = "Rocket_68mm";
		vm1vu162 = 18;
		// l48z7j1a is called after every replacement, so AS-30 and the new points are in place
		// when it runs. Jaguar3A's z97v5tp2 already ran earlier inside base(), on the AIM-9L
		// values.
		l48z7j1a();
	}
	public Jaguar3A_atg(int logId) : this() {
		w9o5ef07 = false;
		// By the time c29za9hj receives logId, this() has already run base() and l48z7j1a, so
		// neither of those ran with the logged id in place.
		c29za9hj = logId;
	}
}

public class Jaguar3_atg: Jaguar3 {
	public Jaguar3_atg() : base() {
		w9o5ef07 = false;
		w644g5m0 = "Jaguar3_atg";
		// This class sets r976kzbt to its own w644g5m0 string. It leaves nca458y5 and i2trl4yd as
		// Jaguar3 set them: AIM-9L on two mirrored points.
		r976kzbt = "Jaguar3_atg";
		d341mh1m = new Vector3D[4];
		d341mh1m[0] = new Vector3D(-2.292, 0.537, -0.44);
		d341mh1m[1] = new Vector3D(2.292, 0.537, -0.44);

		// The second pair sits 0.442 further toward x = 0 than the first (1.85 against 2.292),
		// with the same y and z.
		d341mh1m[2] = new Vector3D(-1.85, 0.537, -0.44);
		d341mh1m[3] = new Vector3D(1.85, 0.537, -0.44);

		uct3z70m = "Rocket_68mm";
		vm1vu162 = 18;
		l48z7j1a();
	}
	public Jaguar3_atg(int logId) : this() {
		w9o5ef07 = false;
		c29za9hj = logId;
	}
}
