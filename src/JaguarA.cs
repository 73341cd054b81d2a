/*
 * Defines a French Jaguar variant and a chain of later and ground-attack variants derived from it.
 * JaguarA follows the same steps as the RAF Jaguar constructors: scalars, s26cx4f4, am6xis38, five
 * Set calls, two MultiplyValues calls, then z97v5tp2. JaguarA_78 is the first class here to assign
 * nca458y5-free extras such as q02p6x0n and l27mlo9y, JaguarA_91 builds on JaguarA_78, and each
 * _atg class adds AS-30 on two mirrored points. Each derived constructor ends with l48z7j1a, so in
 * a deep chain it runs once per level, each time after that level's changes.
 */
using static ValleRa.k3xs0is5;
using ValleRa.Math;
using ValleRa;

public class JaguarA : AircraftType {
	public JaguarA() {
		w644g5m0 = "JaguarA";
		wnm1rm5c = "Jaguar A";
		t88om52o = vw7djewh.FRANCE;
		pec09tgt = 1973;
		uw0oe8z6 = 1978;
		// b14l5e81 is 2 here, while the RAF Jaguars use 1. JaguarA_91 sets it back to 1.
		b14l5e81=2;
		c6729364 = false;
		he5pui85= 0.8;
		b6xk7y6t = 6.5;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 2;
		u08123kp = 180;
		ro31v71p = true;
		cewt4ou1 = 3953.6;
		d20sgjj3 = 0.68;
		iy42w682 = 23;
		kz1s43f5 = 4.5;
		c54v95fv = 9.202;
		zata875b = "The Jaguar A is a version of the Anglo-French attack jet aircraft used by the French Air Force.";
		// Several scalars from here on differ from Jaguar3's, for example ec747z2c (-0.0508
		// against -0.0558) and o6zflzr3 (-31.6372 against -33.2191). Others, such as q79928iu,
		// match.
		u6gg61o8 = 7000;
		eis4v7kn = 3406;
		k476psbn = 73997;
		a7bc92r2 = 5446;
		z9h739y0 = 67732;
		v0841a62 = 24.18;
		z7q8kjgf = 8.68;
		fe1c96fk = 3.22;
		bx3qi928 = 6.5;
		vib415n6 = 333.33;
		hgm65956 = 1.6;
		bz3hv6ow = 0.98;
		x5rg5839 = 14000;
		ec747z2c = -0.0508;
		q79928iu = 4.198;
		r0woeqkg = 0.0151;
		o6zflzr3 = -31.6372;
		xw1dte8r = -2.9137;
		b23w402q = -0.9787;
		p8219wey = -0.0019;
		n23cp5l8 = -0.2541;
		qq373n7n = 0.0255;
		pnh5m62g = 0.1282;
		u6414h5l = -0.0232;
		mw08l9bb = -1.7732;
		f14vv8c9 = 0.766;
		w18mf0k5 = 0.25;
		cl3v62d3 = 23.24;
		r4im22i9 = 200;
		lk2762l7 = 236.2;

		// Only the last 8 of the 18 values differ from the RAF arrays. The 2.620 that starts that
		// run is the lowest of the three Jaguar constructors, against 3.174 and 3.333.
		double[] j164xrl_tmp = {
			1, 1, 1, 1, 1, 1,
			0.944, 0.935, 0.922, 0.921,
			2.620, 3.480, 3.422, 3.334, 3.284, 3.180,
			3.080, 2.982
		};

		j9164xrl = true;
		// 64989.6 and 45506 are below Jaguar3's 71600 and 47800. Both reach the tables only
		// through the MultiplyValues calls at the end.
		ca0k58i7 = 64989.6;
		q47x15ar = 45506;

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

		// This table differs slightly from the RAF one, for example 0.9980 against 1.000 at index
		// 5. It has no trailing comma and also holds 18 values.
		double[] dohq5x42_tmp = {
			1.000    , 1        , 1        , 1        , 1        ,
			0.9980   , 0.981    , 0.96     , 0.9350   , 0.9350   ,
			0.758    , 0.7480   , 0.748    , 0.7480   , 0.7480   ,
			0.748    , 0.7480   , 0.748
		};

		double bl7i5f38_tmp003 = 0;
		double bl7i5f38_tmp002 = 0.10;

		double[] bl7i5f38_tmp = {
			0.971    , 0.973    , 0.978    , 0.9870   , 1        ,
			1.000    , 1        , 0.992    , 0.976    , 0.961    ,
			0.937    , 0.780    , 0.591    , 0.4650   , 0.370    ,
			0.299    , 0.236    , 0.197
		};


		//נשק
		t1476ma0 = new string[]{"30MM_DEFA553"};
		nouh0rv0 = new int []{2};
		thm4500b = 300;

		t8v54ea1 = new Vector3D[2];
		t8v54ea1[0] = new Vector3D(-0.626, 3.012, -0.721);
		t8v54ea1[1] = new Vector3D( 0.626, 3.012, -0.721);
		yu79l45l = 2;

		w3p02u07 = new Vector3D(4.282, -3.274, 0.106);
		r5urwj9y = new Vector3D[]{
			new Vector3D( -0.406, -4.634, -0.396),
			new Vector3D(0.406, -4.634, -0.396)
		};
		// JaguarA_78 is the first class in this chain to assign q02p6x0n, l27mlo9y, w60y2h0w and
		// the other values of that block, which the RAF Jaguars set directly.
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
/// JaguarA_78 leaves all of JaguarA's tables as they are and changes only scalars and vectors.
/// z97v5tp2 has therefore already run inside base() by the time l48z7j1a runs here.
/// </summary>
public class JaguarA_78: JaguarA {
	public JaguarA_78() : base() {
		w644g5m0 = "JaguarA_78";
		pec09tgt = 1978;
		uw0oe8z6 = 1990;
		q41brd93 = true;
		yl51ks39 = true;
		he5pui85= 0.9;
		zata875b = "The Jaguar A in 1978 is upgraded with ECM and decoy pods.";

		yu79l45l = 2;
		q02p6x0n = 40;

		l27mlo9y = true;
		// h7w8kc5l is 280 here, against 418.2 on the RAF Jaguars. JaguarA_91 lowers it again, to
		// 185.
		h7w8kc5l = 280;
		qc22upk8 = 6;
		qf3b757h = new Vector3D(3.06, -3.19, -0.331);
		dc1rb396 = new Vector3D(0, -9.682, -2.50);
		// w60y2h0w is false here, while the RAF Jaguars set it to true.
		w60y2h0w = false;
		l48z7j1a();
	}
}

public class JaguarA_78_atg: JaguarA_78 {
	public JaguarA_78_atg() : base() {
		w9o5ef07 = false;
		w644g5m0 = "JaguarA_78_atg";
		r976kzbt = "JaguarA_78";

		nca458y5 = new string[]{"AS-30"};
		o420678x = new int [] {2};

		i2trl4yd = new Vector3D[2];
		i2trl4yd[0] = new Vector3D(-2.014, -0.843, -0.338);
		i2trl4yd[1] = new Vector3D( 2.014, -0.843, -0.338);
		l48z7j1a();
	}
}

/// <summary>
/// JaguarA_91 keeps qc22upk8, qf3b757h and dc1rb396 from JaguarA_78 and overrides only a few
/// values. l48z7j1a therefore runs twice: first with h7w8kc5l at 280 and q02p6x0n at 40, then with
/// 185 and 50.
/// </summary>
public class JaguarA_91: JaguarA_78 {
	public JaguarA_91() : base() {
		w644g5m0 = "JaguarA_91";
		pec09tgt = 1991;
		uw0oe8z6 = 2005;
		b14l5e81 = 1;
		q41brd93 = true;
		yl51ks39 = true;
		zata875b = "The Jaguar A in 1991 is upgraded with more advanced ECM pod.";

		q02p6x0n = 50;

		l27mlo9y = true;
		h7w8kc5l = 185;
		l48z7j1a();
	}
}

/// <summary>
/// r976kzbt holds the parent's w644g5m0 string, the same pattern JaguarA_78_atg and JaguarA_atg
/// follow with their own parents.
/// </summary>
public class JaguarA_91_atg: JaguarA_91 {
	public JaguarA_91_atg() : base() {
		w9o5ef07 = false;
		w644g5m0 = "JaguarA_91_atg";
		r976kzbt = "JaguarA_91";

		nca458y5 = new string[]{"AS-30"};
		o420678x = new int [] {2};

		i2trl4yd = new Vector3D[2];
		// All three JaguarA ground-attack classes use this same mirrored pair of AS-30 points,
		// with x differing only by sign.
		i2trl4yd[0] = new Vector3D(-2.014, -0.843, -0.338);
		i2trl4yd[1] = new Vector3D( 2.014, -0.843, -0.338);
		// For this class l48z7j1a runs three times: in JaguarA_78, in JaguarA_91, and here, where
		// AS-30 is already in place.
		l48z7j1a();
	}

	public JaguarA_91_atg(int logId) : this() {
		w9o5ef07 = false;
		// c29za9hj gets logId only after the whole chain, including every l48z7j1a call, has
		// finished.
		c29za9hj = logId;
	}
}

public class JaguarA_atg: JaguarA {
	public JaguarA_atg() : base() {
		w9o5ef07 = false;
		w644g5m0 = "JaguarA_atg";
		r976kzbt = "JaguarA";

		nca458y5 = new string[]{"AS-30"};
		o420678x = new int [] {2};

		i2trl4yd = new Vector3D[2];
		i2trl4yd[0] = new Vector3D(-2.014, -0.843, -0.338);
		i2trl4yd[1] = new Vector3D( 2.014, -0.843, -0.338);
		l48z7j1a();
	}
}
