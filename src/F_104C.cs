/// <summary>
/// Lockheed F-104C Starfighter.
/// </summary>
public class F104C : ValleRa.AircraftType {
	public F104C() {
		// Every constructor here assigns w9o5ef07 and w644g5m0 first, and each of the eight
		// classes uses its own w644g5m0 string; subclasses reassign it after their base
		// constructor has run.
		w9o5ef07 = true;
		w644g5m0 = "F-104C";
		wnm1rm5c = "F-104C Starfighter";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1959;
		uw0oe8z6 = 1961;
		b14l5e81 = 1;
		he5pui85 = 0.9;
		g90g0f75 = 0.9;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 2;
		u08123kp = 150;
		cewt4ou1 = 2151.88;
		d20sgjj3 = 0.84;
		iy42w682 = 20;
		kz1s43f5 = 4;
		c54v95fv = 9.99;
		zata875b = "The F-104C is a fighter-bomber version of F-104 with more powerful engine.";
		u6gg61o8 = 5705.8;
		eis4v7kn = 2630.2;
		k476psbn = 61324.8;
		a7bc92r2 = 3713.3;
		z9h739y0 = 62431.7;
		v0841a62 = 18.22;
		z7q8kjgf = 6.69;
		fe1c96fk = 2.91;
		bx3qi928 = 7.33;
		vib415n6 = 405;
		hgm65956 = 2;
		bz3hv6ow = 1.03;
		x5rg5839 = 17678.4;
		uti9697r = 12192;
		ec747z2c = -0.0209;
		q79928iu = 3.8535;
		r0woeqkg = 0.0173;
		o6zflzr3 = -37.6809;
		xw1dte8r = -3.5081;
		b23w402q = -0.8141;
		p8219wey = -0.0008;
		n23cp5l8 = -0.2851;
		qq373n7n = 0.0237;
		pnh5m62g = 0.0671;
		u6414h5l = -0.03;
		mw08l9bb = -2.2099;
		f14vv8c9 = 0.66;
		w18mf0k5 = 0.158;
		cl3v62d3 = 23.97;
		r4im22i9 = 273.02;
		lk2762l7 = 177.12;
		// machCurve, firstCurve and secondCurve hold 22 entries each. firstCurve and secondCurve
		// are spaced 0.1 apart from 0 through their Set calls. machCurve reaches the base only
		// through am6xis38 below.
		double[] machCurve = {1,1,1,1,1,1,1.016,1.031,1.047,1.047,3.551,0.814,2.682,2.462,2.311,2.195,2.097,2.016,1.952,1.893,1.838,1.786};
		j9164xrl = true;
		ca0k58i7 = 70281.9;
		q47x15ar = 44482.2;
		double[] altitudeCurve = {1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0.206,0.187,0.170,0.154,0.140,0.127,0.115,0.105,0.0};
		// Both thrust tables hold 23 entries, one more than machCurve, and end in 0.0. At step 0.1
		// from 0, that final zero sits at index 22, which is 2.2.
		double[] fullThrustCurve = {1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.230,1.329,1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.170,3.480,3.782,4.069,0.0};
		double[] dryThrustCurve = {1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.160,1.231,1.305,1.382,1.463,1.545,1.626,1.701,1.770,1.827,1.868,1.889,1.884,0.0};
		double firstStart = 0;
		double firstStep = 0.1;
		double[] firstCurve = {1,1,1,1,1,0.99,0.963,0.93,0.89,0.89,0.739,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678,0.678};
		double secondStart = 0;
		double secondStep = 0.1;
		double[] secondCurve = {1.268,1.251,1.201,1.117,1,0.985,0.978,0.963,0.963,0.978,0.970,0.844,0.733,0.637,0.556,0.496,0.444,0.400,0.378,0.341,0.326,0.312};
		nca458y5 = new string[] {"AIM-9B"};
		// The single count 2 matches the two positions in i2trl4yd and the two angles in g5yjt8xa,
		// paired by index. The x values mirror (-3.51 and 3.51), and so does the third angle
		// component (90 and -90).
		o420678x = new int[] {2};
		i2trl4yd = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-3.51,-1.18,-0.51),
			new ValleRa.Math.Vector3D(3.51,-1.18,-0.51),
		};
		g5yjt8xa = new ValleRa.Math.Angles3D[] {
			new ValleRa.Math.Angles3D(0,0,90),
			new ValleRa.Math.Angles3D(0,0,-90),
		};
		t1476ma0 = new string[] {"20MM_M61A1"};
		nouh0rv0 = new int[] {1};
		t8v54ea1 = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-0.53,5.35,-0.57),
		};
		thm4500b = 725;
		j852qetk = "ASG-14";
		tgw8k0vg = true;
		w3p02u07 = new ValleRa.Math.Vector3D(3.328,-2.346,-0.496);
		r5urwj9y = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(0,-6.19,0.33),
		};
		s26cx4f4();
		am6xis38(machCurve);
		dohq5x42.Set(firstStep,firstStart,firstCurve,false);
		bl7i5f38.Set(secondStep,secondStart,secondCurve,false);
		// With 609.6 in the step position and 0 as start, the 32 altitudeCurve entries run to a
		// final 0.0 at 31 × 609.6 = 18897.6.
		u44n9482.Set(609.6,0,altitudeCurve,false);
		m67fu56b.Set(0.1,0,fullThrustCurve,false);
		// Scaling comes after Set so it acts on the loaded fullThrustCurve values. The first entry
		// becomes 70281.9, and the 4.069 entry becomes about 285977.
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1,0,dryThrustCurve,false);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}
}
