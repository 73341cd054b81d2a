public class A6A : ValleRa.AircraftType {
	/// <summary>
	/// Configures one aircraft type in its constructor by assigning inherited ValleRa.AircraftType
	/// fields and loading tables from local arrays. Unlike the other classes here, it creates no
	/// ue842w53 table and sets no TablePair, and it adds d341mh1m, uct3z70m, vm1vu162 and ebl7eigx.
	/// The closing order is fixed: s26cx4f4, then am6xis38 with the mach factors, then four tables
	/// filled in place, then the speed table scaled by q47x15ar, and z97v5tp2 last.
	/// </summary>
	public A6A() {
		w9o5ef07 = true;
		w644g5m0 = "A-6A";
		wnm1rm5c = "A-6A Intruder";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
		pec09tgt = 1963;
		uw0oe8z6 = 1975;
		b14l5e81 = 3;
		g605l1zr = 18d;
		he5pui85 = 0.9;
		dlv52w2o = 0.5;
		sy6vzg0w = 2d;
		l5oxt2u5 = 2d;
		u08123kp = 240d;
		wa1b1v7q = 2;
		ro31v71p = true;
		cewt4ou1 = 4422.6;
		d20sgjj3 = 0.82;
		c6729364 = false;
		s9n1509u = true;
		iy42w682 = 21d;
		kz1s43f5 = 4d;
		c54v95fv = 10.4;
		zata875b = "The A-6A is an all-weather medium attack aircraft for the US Navy.";
		u6gg61o8 = 11552.7;
		eis4v7kn = 7152.5;
		k476psbn = 101233.8;
		a7bc92r2 = 53300.6;
		z9h739y0 = 196566.9;
		v0841a62 = 49.14;
		z7q8kjgf = 16.15;
		fe1c96fk = 3.31;
		bx3qi928 = 6.5;
		vib415n6 = 288.79;
		hgm65956 = 0.85;
		bz3hv6ow = 0.85;
		x5rg5839 = 12268d;
		ec747z2c = -0.0226;
		q79928iu = 5.2136;
		r0woeqkg = 0.0144;
		o6zflzr3 = -19.6303;
		xw1dte8r = -3.8637;
		b23w402q = -0.5185;
		p8219wey = -0.0203;
		n23cp5l8 = -0.3644;
		qq373n7n = 0.0112;
		pnh5m62g = 0.1028;
		u6414h5l = -0.0124;
		mw08l9bb = -0.709;
		f14vv8c9 = 0.6;
		w18mf0k5 = 0.25;
		cl3v62d3 = 18.53;
		r4im22i9 = 270.14;
		lk2762l7 = 236.15;
		// Given to am6xis38 at the end. The entries are 1 up to the sixth and then jump, reaching
		// 14.398 at the thirteenth.
		double[] machFactors = new double[] {
			1d,
			1d,
			1d,
			1d,
			1d,
			1d,
			0.952,
			0.951,
			0.946,
			2.763,
			13.966,
			8.849,
			14.398
		};
		j9164xrl = false;
		// Set before the closing calls because every speed entry is multiplied by it.
		q47x15ar = 77399d;
		// Uses a 609.6 step from 0 across 24 entries, so the final 0 sits at 23 × 609.6 = 14020.8.
		double[] altitudeFactors = new double[] {
			1d,
			0.952,
			0.906,
			0.86,
			0.816,
			0.773,
			0.724,
			0.671,
			0.621,
			0.575,
			0.532,
			0.492,
			0.454,
			0.42,
			0.388,
			0.359,
			0.317,
			0.276,
			0.238,
			0.2,
			0.167,
			0.138,
			0.114,
			0d
		};
		// Eleven entries from 0 to 1.0 in steps of 0.1. After scaling, the entry at 0.1 becomes
		// 0.968 × 77399 ≈ 74922.2.
		double[] speedFactors = new double[] {
			1d,
			0.968,
			0.952,
			0.948,
			0.955,
			0.975,
			1.006,
			1.046,
			1.098,
			1.16,
			0d
		};
		// Start 0 and step 0.1 place the 13 primaryValues at 0 through 1.2. The value is 1 up to
		// 0.4 and 0.623 from 1.0 onward.
		double primaryStart = 0d;
		double primaryStep = 0.1;
		double[] primaryValues = new double[] {
			1d,
			1d,
			1d,
			1d,
			1d,
			0.983,
			0.955,
			0.92,
			0.876,
			0.876,
			0.623,
			0.623,
			0.623
		};
		double secondaryStart = 0d;
		double secondaryStep = 0.1;
		double[] secondaryValues = new double[] {
			0.937,
			0.941,
			0.952,
			0.971,
			1d,
			1d,
			1d,
			0.992,
			0.976,
			0.961,
			0.937,
			0.78,
			0.591
		};
		nca458y5 = new string[] {
			"AGM-12B"
		};
		o420678x = new int[] {
			2
		};
		// Two positions mirrored across x at ±2.55.
		i2trl4yd = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-2.55, -0.3699999999999999, -0.7000000000000001),
			new ValleRa.Math.Vector3D(2.55, -0.3699999999999999, -0.7000000000000001)
		};
		// A further pair of positions mirrored at ±3.77.
		d341mh1m = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-3.77, -0.9599999999999997, -0.54),
			new ValleRa.Math.Vector3D(3.77, -0.9599999999999997, -0.54)
		};
		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 390d;
		yu79l45l = 2;
		q02p6x0n = 40d;
		qc22upk8 = 3;
		qf3b757h = new ValleRa.Math.Vector3D(0d, -4.98, -0.34);
		dc1rb396 = new ValleRa.Math.Vector3D(0d, 0d, -10d);
		w60y2h0w = false;
		w3p02u07 = new ValleRa.Math.Vector3D(8.5, -3.226, 0.271);
		// Two positions mirrored at ±1.13.
		r5urwj9y = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-1.13, -3.0700000000000003, -0.16),
			new ValleRa.Math.Vector3D(1.13, -3.0700000000000003, -0.16)
		};
		s26cx4f4();
		am6xis38(machFactors);
		dohq5x42.Set(primaryStep, primaryStart, primaryValues, false);
		bl7i5f38.Set(secondaryStep, secondaryStart, secondaryValues, false);
		u44n9482.Set(609.6, 0d, altitudeFactors, false);
		r7y7k55s.Set(0.1, 0d, speedFactors, false);
		// Runs after Set so the loaded speedFactors are what gets scaled.
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}
}
