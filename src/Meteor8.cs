/*
 * Fills AircraftType fields for an early RAF jet fighter and derives a rocket-carrying variant
 * from it. The constructor follows the Jaguar pattern but sets j9164xrl to false, assigns no
 * ca0k58i7 and calls Set on no m67fu56b table. Only r7y7k55s is passed to MultiplyValues, with
 * q47x15ar. Meteor8_atg lets the full base setup, including z97v5tp2, run first. It then adds
 * eight mounts with matching angles and calls l48z7j1a.
 */
using static ValleRa.k3xs0is5;
using ValleRa.Math;
using ValleRa;

public class Meteor8: AircraftType {
	public Meteor8() {
		w644g5m0 = "Meteor8";
		wnm1rm5c = "Meteor F.8";
		t88om52o = vw7djewh.RAF;
		pec09tgt = 1949;
		uw0oe8z6 = 1957;
		b14l5e81 = 4;
		dlv52w2o = 0.2;
		sy6vzg0w = 1;
		l5oxt2u5 = 1.5;
		u08123kp = 150;
		cewt4ou1 = 1309.8;
		d20sgjj3 = 1.12;
		iy42w682 = 18.5;
		kz1s43f5 = 4;
		hj4820gu = "loading_meteor";
		c54v95fv = -8.76;
		zata875b = "The Meteor F.8 is a post-war version of the Britain's first operational jet fighter.";
		u6gg61o8 = 4850;
		eis4v7kn = 1464.8;
		k476psbn = 32383.7;
		a7bc92r2 = 10954.7;
		z9h739y0 = 50819.1;
		v0841a62 = 32.52;
		z7q8kjgf = 11.3;
		fe1c96fk = 2.88;
		bx3qi928 = 7;
		vib415n6 = 264.65;
		hgm65956 = 0.811;
		// bz3hv6ow receives a copy of hgm65956's current double value, 0.811. Assigning hgm65956
		// later would not change it.
		bz3hv6ow = hgm65956;
		x5rg5839 = 13411;
		q79928iu = 4.57420;
		r0woeqkg = 0.0166;
		ji2hb9ge = 0.0173;

		o6zflzr3 = -17.3034;
		xw1dte8r = -3.5590;
		b23w402q = -0.4124;
		p8219wey = -0.0476;
		n23cp5l8 = -0.3159;
		qq373n7n = 0.0288;
		pnh5m62g = 0.2175;
		u6414h5l = -0.0225;
		mw08l9bb = -1.0455;

		// This line must come after fe1c96fk is assigned, because it reads that field: -2.88 *
		// 0.22 gives -0.6336.
		xbg47mzc = -fe1c96fk * 0.22;


		cl3v62d3 = 16.00;
		r4im22i9 = 144.98;
		lk2762l7 = 147.44;

		// The array has 13 values in runs of 6, 4 and 3, shorter than the 18 in the Jaguar
		// constructors.
		double[] j164xrl_tmp = {
			1, 1, 1, 1, 1, 1,
			0.954, 0.962, 0.966, 0.966,
			45.845, 35.016, 31.857
		};

		j9164xrl = false;
		q47x15ar = 31137.6;

		double[] u44n9482_tmp = {
			1        , 0.952    , 0.906    , 0.860   , 0.816   ,
			0.773    , 0.731    , 0.691    , 0.652   , 0.614   ,
			0.578    , 0.543    , 0.509    , 0.477   , 0.446   ,
			0.416    , 0.388    , 0.361    , 0.335   , 0.303   ,
			0.275    , 0.249    , 0.227    , 0
		};

		double[] r7y7k55s_tmp = {
			1        , 0.966    , 0.932    , 0.898   , 0.883   ,
			0.883    , 0.893    , 0.912    , 0.941   , 0.976   , 0
		};

		fopq9a98 = -0.2512;

		// dohq5x42_tmp003 is 0.62 here, where the Jaguars pass 0, and the table beside it holds
		// only 4 values.
		double dohq5x42_tmp003 = 0.62;
		double dohq5x42_tmp002 = 0.13;

		double[] dohq5x42_tmp = { 1, 0.971, 0.158, 0 } ;

		jh44dx59 = 0.0306;

		double bl7i5f38_tmp003 = 0;
		double bl7i5f38_tmp002 = 0.10;

		double[] bl7i5f38_tmp = {
			1.238    , 1.223    , 1.179    , 1.105   , 1.000   ,
			0.862    , 0.689    , 0.479    , 0.315   , 0.249   ,
			0.063    , 0.052    , 0.043
		};


		//נשק:

		t1476ma0 = new string[]{"20MM_HISPANO2"};
		nouh0rv0 = new int []{4};
		thm4500b = 600;

		// The four gun vectors form two mirrored pairs that differ only in z, 0.16 and -0.10. The
		// 4 in nouh0rv0 matches them.
		t8v54ea1 = new Vector3D[4];

		t8v54ea1[0] = new Vector3D(-0.450,  3.74,  0.16);
		t8v54ea1[1] = new Vector3D( 0.450,  3.74,  0.16);

		t8v54ea1[2] = new Vector3D(-0.450,  3.74, -0.10);
		t8v54ea1[3] = new Vector3D( 0.450,  3.74, -0.10);


		w3p02u07 = new Vector3D(5.655, -0.962, 0.018);



		// These two vectors mirror each other across x, like the gun and rocket positions.
		r5urwj9y = new Vector3D[2];

		r5urwj9y[0] = new Vector3D(-2.32, -3.36, -0.32);
		r5urwj9y[1] = new Vector3D( 2.32, -3.36, -0.32);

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

public class Meteor8_atg: Meteor8 {
	public Meteor8_atg() : base() {
		// w9o5ef07 is true here, while every Jaguar ground-attack class sets it to false.
		w9o5ef07 = true;
		w644g5m0 = "Meteor8_atg";
		c6729364 = false;

		nca458y5 = new string[]{"RP-3"};
		// The count of 8 matches the eight vectors placed in i2trl4yd below.
		o420678x = new int [] {8};

		i2trl4yd = new Vector3D[8];
		// From pair to pair, x steps toward zero by 0.32, y steps by +0.05 and z by -0.04. In each
		// pair, the left point is the right one with x negated.
		i2trl4yd[0] = new Vector3D(-4.61, -0.14, -0.25);
		i2trl4yd[1] = new Vector3D( 4.61, -0.14, -0.25);

		i2trl4yd[2] = new Vector3D(-4.29, -0.09, -0.29);
		i2trl4yd[3] = new Vector3D( 4.29, -0.09, -0.29);

		i2trl4yd[4] = new Vector3D(-3.97, -0.04, -0.33);
		i2trl4yd[5] = new Vector3D( 3.97, -0.04, -0.33);

		i2trl4yd[6] = new Vector3D(-3.65,  0.01, -0.37);
		i2trl4yd[7] = new Vector3D( 3.65,  0.01, -0.37);

		// g5yjt8xa gets one Angles3D per mount, in the same order, and all eight hold the same
		// values.
		g5yjt8xa = new Angles3D[8];
		g5yjt8xa[0] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[1] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[2] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[3] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[4] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[5] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[6] = new Angles3D(0.0, 2.0, 0.0);
		g5yjt8xa[7] = new Angles3D(0.0, 2.0, 0.0);
		// l48z7j1a runs after both arrays are filled, so the eight mounts and eight angles are
		// already in place when it is called.
		l48z7j1a();
	}
}
