/*
 * Defines five aircraft types. MiG29A, MiG29C and MiG29K share one constructor pattern: assign
 * fields of the AircraftType base, build local arrays and a two-row table, call s26cx4f4, hand the
 * arrays to am6xis38 and the Set calls, pass ca0k58i7 and q47x15ar to MultiplyValues, set zs6kv04g
 * to -1, and finish with z97v5tp2. MiG29A_atg and MiG29C_atg derive from MiG29A and MiG29C. Their
 * base constructor runs to completion first; the derived body then replaces the name, nca458y5,
 * o420678x and i2trl4yd, adds d341mh1m and rocket fields, and calls l48z7j1a. The bool and int
 * constructors chain to this() and only add assignments afterward.
 */
using ValleRa;
using ValleRa.Math;

public class MiG29A : AircraftType
{
	public MiG29A()
	{
		w9o5ef07 = true;
		w644g5m0 = "MiG-29A";
		wnm1rm5c = "MiG-29 'Fulcrum-A'";
		t88om52o = k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1983;
		uw0oe8z6 = 2008;
		b14l5e81 = 4;
		vcechw35 = true;
		z30qcb1s = 1.8;
		dlv52w2o = 0.5;
		sy6vzg0w = 2.0;
		l5oxt2u5 = 4.0;
		u08123kp = 180.0;
		cewt4ou1 = 800.0;
		d20sgjj3 = 0.77;
		iy42w682 = 21.0;        
		kz1s43f5 = 4.0;         
		c54v95fv = 9.70;
		zata875b = "The MiG-29 is a tactical fighter replacing the MiG-21 and MiG-23.";
		u6gg61o8 = 10900.0;
		eis4v7kn = 3200.0;
		k476psbn = 83532.0;
		a7bc92r2 = 24882.1;
		z9h739y0 = 123856.3;
		v0841a62 = 38;
		z7q8kjgf = 11.36;
		fe1c96fk = 3.35;         
		bx3qi928 = 9.0;
		vib415n6 = 416.67;
		hgm65956 = 2.3020;       
		bz3hv6ow = 0.98; 
		x5rg5839 = 17000.0;

        ec747z2c = -0.0550;  
		q79928iu = 4.8933;      
		r0woeqkg = 0.0118;      
		o6zflzr3 = -27.0228;    
		xw1dte8r = -3.3953;  
		b23w402q = -0.5097;      
		p8219wey = -0.0304;     
		n23cp5l8 = -0.3018;    
		qq373n7n = 0.0142;     
		pnh5m62g = 0.0777;	
		u6414h5l = 0.0014;
		mw08l9bb = -0.9412;        
		f14vv8c9 = 0.85;   
		w18mf0k5 = 0.13;
		cl3v62d3 = 29.46;
		r4im22i9 = 280.0;
		lk2762l7 = 231.6;        
		sod85zl8 = 3.0;      
		// kmThrMulPlane, kMulA and kMulB each have 25 entries. kAbThrust and kMilThrust have 26,
		// one more, and both end in 0.0. The first six kmThrMulPlane entries are 1.0.
		double[] kmThrMulPlane = new double[]
		{
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0,
			0.971,
			0.984,
			0.993,
			0.992,
			3.057,
			3.082,
			3.114,
			3.146,
			3.041,
			2.881,
			2.725,
			2.599,
			2.498,
			2.413,
			2.342,
			2.275,
			2.216,
			2.162,
			2.113
		};
		j9164xrl = true;
		ca0k58i7 = 162780.0;
		q47x15ar = 98840.0;
		// kCx0 has 31 entries, the same count and first 19 values as in MiG27. It is later set
		// with 609.6 where the other tables get 0.1.
		double[] kCx0 = new double[]
		{
		  1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553,
		0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,	0.277,0.25,0.227,
		0.206,0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,
		0.0
		};
		// After Set, this table is passed to MultiplyValues together with ca0k58i7 (162780.0). The
		// matching mil table goes with q47x15ar (98840.0), so both fields must be assigned before
		// the calls at the end of the constructor.
		double[] kAbThrust = new double[]
		{
		  1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444,
		1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99,
		3.131, 3.293, 3.404, 3.475, 3.545, 
		0.0
		};
		double[] kMilThrust = new double[]
		{
		  1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357,
		1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643,
		2.704, 2.765, 2.696, 2.557, 2.391, 0.0
		};
		double kMulBStart = 0.0;
		double kMulBStep = 0.1;
		double[] kMulA = new double[]
		{
		   1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.977, 0.948, 0.912, 0.912, 
		0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 
		0.75, 0.75, 0.75, 0.75, 0.75
		};
		double kMulAStart = 0.0;
		double kMulAStep = 0.1;
		double[] kMulB = new double[]
		{
		  1.051, 1.048, 1.038, 1.023, 1.0, 0.997, 0.977, 0.951, 0.922, 0.925,
		    0.762, 0.741, 0.723, 0.708, 0.694, 0.685, 0.676, 0.669, 0.666, 0.66,
		    0.657, 0.655, 0.653, 0.651, 0.651
		};
		// Two names paired with the counts 4 and 2. Since 4 + 2 = 6, this equals the length of
		// i2trl4yd and of jqj8liz4 below.
		nca458y5 = new string[]
		{
			"AA-11",
			"AA-10A"
		};
		o420678x = new int[]
		{
			4,
			2
		};
		// Positions come in X-mirrored pairs from outermost to innermost: ±3.73, ±3.16, ±2.51.
		i2trl4yd = new Vector3D[6];
		i2trl4yd[0] = new Vector3D(-3.73, -1.595, -0.322);
		i2trl4yd[1] = new Vector3D(3.73, -1.595, -0.322);
		i2trl4yd[2] = new Vector3D(-3.16, -1.125, -0.299);
		i2trl4yd[3] = new Vector3D(3.16, -1.125, -0.299);
		i2trl4yd[4] = new Vector3D(-2.51, -0.465, -0.41);
		i2trl4yd[5] = new Vector3D(2.51, -0.465, -0.41);
		jqj8liz4 = new bool[]
		{
			true,
			true,
			true,
			true,
			true,
			true
		};
		t1476ma0 = new string[]
		{
			"30MM_GSH301"
		};
		nouh0rv0 = new int[]
		{
			1
		};
		t8v54ea1 = new Vector3D[1];
		t8v54ea1[0] = new Vector3D(-0.56, 4.98, 0.09);
		thm4500b = 150;
		j852qetk = "N019";
		oub5v74f = 68200.0;
		qn916v55 = 2;
		yu79l45l = 2;
		qc22upk8 = 6;
		qf3b757h = new Vector3D(1.71, -0.910000000000000031, 0.530000000000000027);
		dc1rb396 = new Vector3D(2.59, 0.0, 9.66);
		w60y2h0w = true;
		// The first row pairs 12.00 with 0.0. The second pairs cl3v62d3 - 2.00 = 29.46 - 2.00 =
		// 27.46 with 1.0. cl3v62d3 must already hold its value here. The finished table is then
		// given to MultiplyScale with Angle.deg2Rad.
		double[,] table = new double[2, 2]
		{
		  { 12.00,                0.0 },
		  { cl3v62d3-2.00,        1.0 }
		};
		sj6829k7 = new TablePair(table, false);
		sj6829k7.MultiplyScale(Angle.deg2Rad);
		cez2326i = 2.0;
		w3p02u07 = new Vector3D(5.67, -3.97, 0.00400000000000000008);
		// Two entries mirrored in X at ±0.84.
		r5urwj9y = new Vector3D[2];
		r5urwj9y[0] = new Vector3D(-0.84, -5.62, -0.14);
		r5urwj9y[1] = new Vector3D(0.84, -5.62, -0.14);
        // Same call order as MiG27. s26cx4f4 runs first, then the tables are loaded, then zs6kv04g
        // is set, and z97v5tp2 runs last.
        s26cx4f4();
		am6xis38(kmThrMulPlane);
		dohq5x42.Set(kMulAStep, kMulAStart, kMulA, false);
		bl7i5f38.Set(kMulBStep, kMulBStart, kMulB, false);
		u44n9482.Set(609.6, 0.0, kCx0, false);
		m67fu56b.Set(0.1, 0.0, kAbThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, kMilThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		zs6kv04g = -1;
		z97v5tp2();
	}

	/// <summary>
	/// Chains to the parameterless constructor, so the full setup, including z97v5tp2, has already
	/// run when s6r6p6tp is assigned.
	/// </summary>
	public MiG29A(bool isPlayer) : this()
	{
		s6r6p6tp = isPlayer;
	}

	/// <summary>
	/// Runs this() first. w9o5ef07 is already true from there, so c29za9hj is the only value this
	/// body changes.
	/// </summary>
	public MiG29A(int countryIndex) : this()
	{
		w9o5ef07 = true;
		c29za9hj = countryIndex;
	}
}

/// <summary>
/// C# runs MiG29A() before this body, including its z97v5tp2 call. Every assignment below therefore
/// replaces or adds to a fully built MiG29A setup.
/// </summary>
public class MiG29A_atg : MiG29A
{
	public MiG29A_atg()
	{
		w9o5ef07 = true;
		w644g5m0 = "MiG-29A_atg";
		c6729364 = false;
		// bykk8gs2 runs before the replacement arrays are assigned, and l48z7j1a runs after all of
		// them.
		bykk8gs2();
		// One name with a count of 4, equal to the four i2trl4yd entries below. Those four keep
		// the outer ±3.73 and ±3.16 pairs from MiG29A. The inner ±2.51 pair moves into d341mh1m
		// with Y -0.34 and Z -0.42.
		nca458y5 = new string[]
		{
			"AA-11"
		};
		o420678x = new int[]
		{
			4
		};
		i2trl4yd = new Vector3D[4];
		i2trl4yd[0] = new Vector3D(-3.73, -1.595, -0.322);
		i2trl4yd[1] = new Vector3D(3.73, -1.595, -0.322);
		i2trl4yd[2] = new Vector3D(-3.16, -1.125, -0.299);
		i2trl4yd[3] = new Vector3D(3.16, -1.125, -0.299);
		d341mh1m = new Vector3D[2];
		d341mh1m[0] = new Vector3D(-2.51, -0.340000000000000024, -0.420000000000000012);
		d341mh1m[1] = new Vector3D(2.51, -0.340000000000000024, -0.420000000000000012);
		// The same three values that MiG27 uses: "Rocket_57mm", 32 and 528.0.
		uct3z70m = "Rocket_57mm";
		vm1vu162 = 32;
		ebl7eigx = 528.0;
		l48z7j1a();
	}

	/// <summary>
	/// Chains through MiG29A_atg() and therefore through MiG29A(). The order is the MiG29A body,
	/// then the MiG29A_atg body, then these two assignments.
	/// </summary>
	public MiG29A_atg(int country_index)
		: this()
	{
		w9o5ef07 = true;
		c29za9hj = country_index;
	}
}


public class MiG29C : AircraftType
{
	/// <summary>
	/// Mirrors MiG29A step for step. The values that differ include b14l5e81 (2 against 4),
	/// u08123kp (210.0 against 180.0), the start year, masses, ec747z2c, mw08l9bb, kMulA's tail
	/// (0.751 against 0.75) and several kMulB entries. MiG29C also assigns q02p6x0n = 50.0, which
	/// MiG29A's constructor does not assign.
	/// </summary>
	public MiG29C()
	{
		w9o5ef07 = true;
		w644g5m0 = "MiG-29C";
		wnm1rm5c = "MiG-29 'Fulcrum-C'";
		t88om52o = k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1986;
		uw0oe8z6 = 2008;
		b14l5e81 = 2;
		vcechw35 = true;
		z30qcb1s = 1.8;
		dlv52w2o = 0.5;
		sy6vzg0w = 2.0;
		l5oxt2u5 = 4.0;
		u08123kp = 210.0;
		cewt4ou1 = 800.0;
		d20sgjj3 = 0.77;
		iy42w682 = 21.0;
		kz1s43f5 = 4.0;
		c54v95fv = 9.70;
		zata875b = "The MiG-29 'Fulcrum-C' is an improved version with more fuel and ECM.";
		u6gg61o8 = 10960.0;
		eis4v7kn = 3304.2;
		k476psbn = 83991.80;
		a7bc92r2 = 25019.0;
		z9h739y0 = 124538.1;
		v0841a62 = 38.00;
		z7q8kjgf = 11.36;
		fe1c96fk = 3.35;
		bx3qi928 = 9.0;
		vib415n6 = 416.67;
		hgm65956 = 2.302;
		bz3hv6ow = 0.98;
		x5rg5839 = 17000.0;

		ec747z2c = -0.0554;
		q79928iu = 4.8933;      
		r0woeqkg = 0.0118;      
		o6zflzr3 = -27.0228;    
		xw1dte8r = -3.3953;  
		b23w402q = -0.5097;      
		p8219wey = -0.0304;     
		n23cp5l8 = -0.3018;    
		qq373n7n = 0.0142;     
		pnh5m62g = 0.0777;	
		u6414h5l = 0.0014;
		mw08l9bb = -0.9434;        
		f14vv8c9 = 0.85;   
		w18mf0k5 = 0.13;
		cl3v62d3 = 29.46;
		r4im22i9 = 280.0;
		lk2762l7 = 231.6;        
		sod85zl8 = 3.0;  
        
		double[] kmThrMulPlane = new double[]
		{
            1.0, 1.0, 1.0, 1.0, 1.0, 1.0,
            0.971,
            0.984,
            0.993,
            0.992,
            3.057,
            3.082,
            3.114,
            3.146,
            3.041,
            2.881,
            2.725,
            2.599,
            2.498,
            2.413,
            2.342,
            2.275,
            2.216,
            2.162,
            2.113
		};
		j9164xrl = true;
		ca0k58i7 = 162780.0;
		q47x15ar = 98840.0;
		double[] kCx0 = new double[]
		{
            1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553,
            0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,	0.277,0.25,0.227,
            0.206,0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,
            0.0
		};
		double[] kAbThrust = new double[]
		{
            1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444,
            1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99,
            3.131, 3.293, 3.404, 3.475, 3.545, 
            0.0
		};
		double[] kMilThrust = new double[]
		{
            1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357,
            1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643,
            2.704, 2.765, 2.696, 2.557, 2.391, 0.0
		};
		double kMulBStart = 0.0;
		double kMulBStep = 0.1;
		double[] kMulA = new double[]
		{
            1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.977, 0.948, 0.912, 0.912, 
		    0.751, 0.751, 0.751, 0.751, 0.751, 0.751, 0.751, 0.751, 0.751, 0.751, 
		    0.751, 0.751, 0.751, 0.751, 0.751
		};
		double kMulAStart = 0.0;
		double kMulAStep = 0.1;
		double[] kMulB = new double[]
		{
            1.051, 1.048, 1.038, 1.023, 1.0, 0.997, 0.977, 0.951, 0.922, 0.925,
		    0.762, 0.742, 0.724, 0.708, 0.695, 0.686, 0.677, 0.67, 0.666, 0.66,
		    0.658, 0.656, 0.653, 0.651, 0.651
		};
		// Counts 4 + 2 = 6, matching the six i2trl4yd entries and six jqj8liz4 flags.
		nca458y5 = new string[]
		{
			"AA-11",
			"AA-10A"
		};
		o420678x = new int[]
		{
			4,
			2
		};
		i2trl4yd = new Vector3D[6];
		i2trl4yd[0] = new Vector3D(-3.73, -1.595, -0.322);
		i2trl4yd[1] = new Vector3D(3.73, -1.595, -0.322);
		i2trl4yd[2] = new Vector3D(-3.16, -1.125, -0.299);
		i2trl4yd[3] = new Vector3D(3.16, -1.125, -0.299);
		i2trl4yd[4] = new Vector3D(-2.51, -0.465, -0.41);
		i2trl4yd[5] = new Vector3D(2.51, -0.465, -0.41);
		jqj8liz4 = new bool[]
		{
			true,
			true,
			true,
			true,
			true,
			true
		};
		t1476ma0 = new string[]
		{
			"30MM_GSH301"
		};
		nouh0rv0 = new int[]
		{
			1
		};
		t8v54ea1 = new Vector3D[1];
		t8v54ea1[0] = new Vector3D(-0.56, 4.98, 0.09);
		thm4500b = 150;
		j852qetk = "N019";
		oub5v74f = 68200.0;
		qn916v55 = 2;
		yu79l45l = 2;
		q02p6x0n = 50.0;
		qc22upk8 = 6;
		qf3b757h = new Vector3D(1.71, -0.910000000000000031, 0.530000000000000027);
		dc1rb396 = new Vector3D(2.59, 0.0, 9.66);
		w60y2h0w = true;
		// With cl3v62d3 = 29.46, the second row starts at 27.46, the same as in MiG29A.
		double[,] table = new double[2, 2]
		{
		  { 12.00,                0.0 },
		  { cl3v62d3-2.00,        1.0 }
		};
		sj6829k7 = new TablePair(table, false);
		sj6829k7.MultiplyScale(Angle.deg2Rad);
		cez2326i = 2.0;
		w3p02u07 = new Vector3D(5.67, -3.97, 0.00400000000000000008);
		r5urwj9y = new Vector3D[2];
		r5urwj9y[0] = new Vector3D(-0.84, -5.62, -0.14);
		r5urwj9y[1] = new Vector3D(0.84, -5.62, -0.14);
        s26cx4f4();
		am6xis38(kmThrMulPlane);
		dohq5x42.Set(kMulAStep, kMulAStart, kMulA, false);
		bl7i5f38.Set(kMulBStep, kMulBStart, kMulB, false);
		u44n9482.Set(609.6, 0.0, kCx0, false);
		m67fu56b.Set(0.1, 0.0, kAbThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, kMilThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		zs6kv04g = -1;
		z97v5tp2();
	}

	/// <summary>
	/// Runs the full parameterless setup before assigning s6r6p6tp.
	/// </summary>
	public MiG29C(bool isPlayer) : this()
	{
		s6r6p6tp = isPlayer;
	}

	public MiG29C(int countryIndex) : this()
	{
		w9o5ef07 = true;
		c29za9hj = countryIndex;
	}
}

/// <summary>
/// Same pattern as MiG29A_atg. MiG29C() completes first, then the name and arrays are replaced, and
/// l48z7j1a runs last.
/// </summary>
public class MiG29C_atg : MiG29C
{
	public MiG29C_atg()
	{
		w9o5ef07 = true;
		w644g5m0 = "MiG-29C_atg";
		c6729364 = false;
		bykk8gs2();
		nca458y5 = new string[]
		{
			"AA-11"
		};
		o420678x = new int[]
		{
			4
		};
		i2trl4yd = new Vector3D[4];
		i2trl4yd[0] = new Vector3D(-3.73, -1.595, -0.322);
		i2trl4yd[1] = new Vector3D(3.73, -1.595, -0.322);
		i2trl4yd[2] = new Vector3D(-3.16, -1.125, -0.299);
		i2trl4yd[3] = new Vector3D(3.16, -1.125, -0.299);
		d341mh1m = new Vector3D[2];
		d341mh1m[0] = new Vector3D(-2.51, -0.340000000000000024, -0.420000000000000012);
		d341mh1m[1] = new Vector3D(2.51, -0.340000000000000024, -0.420000000000000012);
		uct3z70m = "Rocket_57mm";
		vm1vu162 = 32;
		ebl7eigx = 528.0;
		l48z7j1a();
	}

	/// <summary>
	/// Order is the MiG29C body, then the MiG29C_atg body, then these two assignments.
	/// </summary>
	public MiG29C_atg(int country_index)
		: this()
	{
		w9o5ef07 = true;
		c29za9hj = country_index;
	}
}

/// <summary>
/// Follows the MiG29A pattern with its own values. w9o5ef07 is false, the enum value is
/// RUSSIAN_NAVY, and it also assigns s9n1509u, qcignz69, nbyigvtr, uti9697r and mbzkzt8b. Its
/// tables are shorter and it has eight i2trl4yd positions. This type has no derived class and no
/// bool constructor.
/// </summary>
public class MiG29K : AircraftType
{
	public MiG29K()
	{
		w9o5ef07 = false;
		w644g5m0 = "MiG-29K";
		wnm1rm5c = "MiG-29K 'Fulcrum-D'";
		t88om52o = k3xs0is5.vw7djewh.RUSSIAN_NAVY;
		pec09tgt = 2016;
		uw0oe8z6 = 2030;
		b14l5e81 = 1;
		vcechw35 = true;
		s9n1509u = true;
		z30qcb1s = 1.4;
		qcignz69 = 9.0;
		nbyigvtr = 195.48872;
		dlv52w2o = 0.5;
		sy6vzg0w = 10.0;
		l5oxt2u5 = 10.0;
		u08123kp = 210.0;
		cewt4ou1 = 800.0;
		d20sgjj3 = 0.77;
		iy42w682 = 21.0;        
		kz1s43f5 = 4.0;         
		c54v95fv = 9.70;
		zata875b = "The MiG-29K is a carrier-based version of the MiG-29.";
		u6gg61o8 = 12460.0;
		eis4v7kn = 4560.0;
		k476psbn = 95487.0;
		a7bc92r2 = 31738.3;
		z9h739y0 = 148657.8;
		v0841a62 = 43;
		z7q8kjgf = 12;
		fe1c96fk = 3.58;         
		bx3qi928 = 8.0;
		vib415n6 = 388.89;
		hgm65956 = 2.071;       
		bz3hv6ow = 0.98; 
		x5rg5839 = 17000.0;
		uti9697r = 17068.8;
		
		ec747z2c = -0.0870;  
		q79928iu = 4.4408;      
		r0woeqkg = 0.0095;      
		o6zflzr3 = -27.6757;    
		xw1dte8r = -2.5535;  
		b23w402q = -0.4376;      
		p8219wey = -0.0228;     
		n23cp5l8 = -0.2912;    
		qq373n7n = 0.0094;     
		pnh5m62g = 0.0560;	
		u6414h5l = -0.0006;
		mw08l9bb = -0.7582;        
		f14vv8c9 = 0.85;   
		w18mf0k5 = 0.13;
		cl3v62d3 = 29.40;
		r4im22i9 = 270.0;
		lk2762l7 = 231.6;        
		sod85zl8 = 3.0;  
		
        // kmThrMulPlane, kMulA and kMulB each have 22 entries. kAbThrust and kMilThrust have 23
        // and end in 0.0.
        double[] kmThrMulPlane = new double[]
        {
            1.0, 1.0, 1.0, 1.0, 1.0, 1.0,
            0.971,
            0.983,
            0.991,
            0.991,
            2.873,
            2.899,
            2.934,
            2.966,
            2.874,
            2.744,
            2.611,
            2.498,
            2.408,
            2.331,
            2.267,
            2.207
        };
        j9164xrl = true;
        ca0k58i7 = 176519.8;
        q47x15ar = 105869.4;
        double[] kCx0 = new double[]
        {
		  1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553,
		0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,	0.277,0.25,0.227,
		0.206,0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,
		0.0
        };
        double[] kAbThrust = new double[]
        {
		  1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444,
		    1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99,
		    3.131, 3.293, 0.0
        };
        double[] kMilThrust = new double[]
        {
		    1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357,
		    1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643,
		    2.704, 2.765, 0.0
        };
        double kMulBStart = 0.0;
        double kMulBStep = 0.1;
        double[] kMulA = new double[]
        {
		    1.0, 1.0, 1.0, 1.0, 1.0, 0.996, 0.976, 0.95, 0.918, 0.918,
		    0.763, 0.763, 0.763, 0.763, 0.763, 0.763, 0.763, 0.763, 0.763, 0.763, 
		    0.763, 0.763
        };
        double kMulAStart = 0.0;
        double kMulAStep = 0.1;
        double[] kMulB = new double[]
        {
		    1.063, 1.059, 1.048, 1.028, 1.0, 0.993, 0.976, 0.953, 0.929, 0.932,
		    0.782, 0.756, 0.733, 0.713, 0.697, 0.684, 0.674, 0.664, 0.66, 0.652,
		    0.649, 0.646
        };
        // Counts 2 + 6 = 8, equal to the eight i2trl4yd entries below.
        nca458y5 = new string[]
        {
			"AA-11D",
			"AA-12B"
		};
        o420678x = new int[]
        {
			2,
			6
		};
        // Four X-mirrored pairs from outermost to innermost: ±4.842, ±4.224, ±3.593, ±2.676.
        i2trl4yd = new Vector3D[8];
        i2trl4yd[0] = new Vector3D(-4.842, -2.566, -0.378);
        i2trl4yd[1] = new Vector3D(4.842, -2.566, -0.378);
        i2trl4yd[2] = new Vector3D(-4.224, -1.805, -0.353);
        i2trl4yd[3] = new Vector3D(4.224, -1.805, -0.353);
        i2trl4yd[4] = new Vector3D(-3.593, -1.225, -0.353);
        i2trl4yd[5] = new Vector3D(3.593, -1.225, -0.353);
        i2trl4yd[6] = new Vector3D(-2.676, -0.519, -0.308);
        i2trl4yd[7] = new Vector3D(2.676, -0.519, -0.308);
        t1476ma0 = new string[]
        {
			"30MM_GSH301"
		};
		nouh0rv0 = new int[]
		{
			1
		};
		t8v54ea1 = new Vector3D[1];
		t8v54ea1[0] = new Vector3D(-0.56, 4.98, 0.09);
		thm4500b = 150;
		j852qetk = "N010M";
		oub5v74f = 111100.0;
		qn916v55 = 2;
		yu79l45l = 2;
		q02p6x0n = 70.0;
		qc22upk8 = 6;
		qf3b757h = new Vector3D(1.359, -4.348, -0.173);
		dc1rb396 = new Vector3D(2.59, 0.0, -9.66);
		w60y2h0w = true;
		mbzkzt8b = 1.2;
		// The first row starts at 10.00 here rather than 12.00. The second row is 29.40 - 2.00 =
		// 27.40.
		double[,] table = new double[2, 2]
		{
		  { 10.00,                0.0 },
		  { cl3v62d3-2.00,        1.0 }
		};
		sj6829k7 = new TablePair(table, false);
		sj6829k7.MultiplyScale(Angle.deg2Rad);
		cez2326i = 2.0;
		w3p02u07 = new Vector3D(5.908, -4.173, 0.00900000000000000019);
		r5urwj9y = new Vector3D[2];
		r5urwj9y[0] = new Vector3D(-0.838, -5.57, -0.0);
		r5urwj9y[1] = new Vector3D(0.838, -5.57, -0.0);
        s26cx4f4();
		am6xis38(kmThrMulPlane);
		dohq5x42.Set(kMulAStep, kMulAStart, kMulA, false);
		bl7i5f38.Set(kMulBStep, kMulBStart, kMulB, false);
		u44n9482.Set(609.6, 0.0, kCx0, false);
		m67fu56b.Set(0.1, 0.0, kAbThrust, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, kMilThrust, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		zs6kv04g = -1;
		z97v5tp2();
	}

	/// <summary>
	/// Chains to this(), which already set w9o5ef07 to false. Only c29za9hj changes here.
	/// </summary>
	public MiG29K(int country_index)
		: this()
	{
		w9o5ef07 = false;
		c29za9hj = country_index;
	}
}
