public class A4M77 : ValleRa.AircraftType {
	/// <summary>
	/// Defines one aircraft type by assigning inherited ValleRa.AircraftType fields and tables in
	/// its constructor. The closing steps run in a fixed order: s26cx4f4, then am6xis38 with the
	/// mach factors, then four inherited tables are filled in place, then the speed table is scaled
	/// by q47x15ar, and finally z97v5tp2 is called. A4M85 derives from this class, so this whole
	/// body, including z97v5tp2, runs before A4M85's own constructor changes any field.
	/// </summary>
	public A4M77() {
		w9o5ef07 = false;
		w644g5m0 = "A-4M_77";
		wnm1rm5c = "A-4M Skyhawk";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USMC;
		pec09tgt = 1977;
		uw0oe8z6 = 1985;
		b14l5e81 = 2;
		g605l1zr = 20d;
		he5pui85 = 1.2;
		qcignz69 = 8d;
		c6729364 = false;
		s9n1509u = true;
		// jw584oeu is assigned only in this class and is inherited unchanged by A4M85.
		jw584oeu = true;
		dlv52w2o = 0.5;
		sy6vzg0w = 1d;
		l5oxt2u5 = 2d;
		u08123kp = 240d;
		ro31v71p = true;
		cewt4ou1 = 2653.56;
		d20sgjj3 = 0.86;
		q41brd93 = true;
		yl51ks39 = true;
		iy42w682 = 20d;
		kz1s43f5 = 4d;
		zata875b = "The A-4M in 1977 is upgraded with more advanced avionics and AGM-65 missiles.";
		u6gg61o8 = 4898.9;
		eis4v7kn = 2467.6;
		k476psbn = 21575.2;
		a7bc92r2 = 6739.4;
		z9h739y0 = 24324.4;
		v0841a62 = 24.15;
		z7q8kjgf = 8.38;
		fe1c96fk = 3.29;
		bx3qi928 = 7d;
		vib415n6 = 306.27;
		hgm65956 = 0.95;
		bz3hv6ow = 0.95;
		x5rg5839 = 14539d;
		ec747z2c = -0.0192;
		q79928iu = 3.735;
		r0woeqkg = 0.0127;
		o6zflzr3 = -11.5646;
		xw1dte8r = -1.6585;
		b23w402q = -1.0358;
		p8219wey = -0.1669;
		n23cp5l8 = -0.26;
		qq373n7n = 0.0883;
		pnh5m62g = 0.4025;
		u6414h5l = 0.0212;
		mw08l9bb = -1.8461;
		f14vv8c9 = 0.631;
		w18mf0k5 = 0.25;
		cl3v62d3 = 23.35;
		r4im22i9 = 270d;
		lk2762l7 = 177.1;
		sod85zl8 = 2d;
		// Handed to am6xis38 at the end rather than stored. The factors are 1 for the first six
		// entries and reach 4.555 at the last.
		double[] machFactors = new double[] {
			1d,
			1d,
			1d,
			1d,
			1d,
			1d,
			0.964,
			0.966,
			0.965,
			1.095,
			4.408,
			4.507,
			4.555
		};
		j9164xrl = false;
		// Needed before the final steps, where each speed entry is multiplied by it.
		q47x15ar = 49820.9;
		// A 609.6 step from 0 across 27 entries, ending with 0 at 15849.6.
		double[] altitudeFactors = new double[] {
			1d,
			0.952,
			0.906,
			0.86,
			0.816,
			0.773,
			0.731,
			0.691,
			0.652,
			0.614,
			0.578,
			0.543,
			0.509,
			0.466,
			0.417,
			0.37,
			0.328,
			0.289,
			0.254,
			0.216,
			0.184,
			0.156,
			0.132,
			0.111,
			0.092,
			0.076,
			0d
		};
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
			1.231,
			0d
		};
		double primaryStart = 0.83;
		double primaryStep = 0.06;
		// Placed by dohq5x42 at 0.83, 0.89, 0.95 and 1.01.
		double[] primaryValues = new double[] {
			1d,
			0.93,
			0.72,
			0d
		};
		double secondaryStart = 0d;
		double secondaryStep = 0.1;
		double[] secondaryValues = new double[] {
			1.258,
			1.242,
			1.194,
			1.114,
			1d,
			0.985,
			0.978,
			0.963,
			0.963,
			0.921,
			0.69,
			0.6,
			0.521
		};
		double[] altitudeEfficiency = new double[] {
			0.9,
			0.906,
			0.911,
			0.915,
			0.918,
			0.92,
			0.922,
			0.922,
			0.921,
			0.92,
			0.917,
			0.913,
			0.908,
			0.95,
			0.95,
			0.95,
			0.95,
			0.95,
			0.95,
			0.95,
			0.946,
			0.937,
			0.929,
			0.918,
			0.907,
			0.605,
			0d
		};
		// The only table created with new in this constructor. It uses a 609.6 step from 0.
		ue842w53 = new ValleRa.Math.Table1D();
		ue842w53.Set(609.6, 0d, altitudeEfficiency, false);
		// A4M85 replaces element 0 of this array in place, so it depends on this array having at
		// least one entry.
		nca458y5 = new string[] {
			"AGM-65B"
		};
		// The count for the single name above, at the same index.
		o420678x = new int[] {
			4
		};
		i2trl4yd = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-2.91, -0.746, -1.096),
			new ValleRa.Math.Vector3D(2.91, -0.746, -1.096),
			new ValleRa.Math.Vector3D(-1.91, 0.03, -1.143),
			new ValleRa.Math.Vector3D(1.91, 0.03, -1.143)
		};
		t1476ma0 = new string[] {
			"20MM_MK12"
		};
		nouh0rv0 = new int[] {
			2
		};
		t8v54ea1 = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-0.55, 2.5, -0.58),
			new ValleRa.Math.Vector3D(0.55, 2.65, -0.58)
		};
		thm4500b = 400;
		j9ecd25u = false;
		yu79l45l = 2;
		q02p6x0n = 50d;
		qc22upk8 = 6;
		qf3b757h = new ValleRa.Math.Vector3D(0.234, -2.684, -0.613);
		dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0d, -9.66);
		w60y2h0w = true;
		double[,] anglePairs = new double[,] {
			{
				13.5,
				0d
			},
			{
				14d,
				1d
			}
		};
		sj6829k7 = new ValleRa.Math.TablePair(anglePairs, false);
		// Degree inputs; the scale is multiplied by deg2Rad after the TablePair is built.
		sj6829k7.MultiplyScale(ValleRa.Math.Angle.deg2Rad);
		cez2326i = 2d;
		w3p02u07 = new ValleRa.Math.Vector3D(4.203, -1.609, -0.482);
		r5urwj9y = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(0d, -5.31, 0.16)
		};
		s26cx4f4();
		am6xis38(machFactors);
		dohq5x42.Set(primaryStep, primaryStart, primaryValues, false);
		bl7i5f38.Set(secondaryStep, secondaryStart, secondaryValues, false);
		u44n9482.Set(609.6, 0d, altitudeFactors, false);
		r7y7k55s.Set(0.1, 0d, speedFactors, false);
		// Scaling comes after Set so it applies to speedFactors, for example 0.952 × 49820.9 ≈
		// 47429.5 at 0.2.
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}
}
