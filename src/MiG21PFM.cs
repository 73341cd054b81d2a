/*
 * Fills the inherited AircraftType fields for one aircraft type. The body follows the same order
 * as MiG21PF, with most scalar and table values shared with MiG21PF or MiG21M. Unlike MiG21PF, it
 * sets a gun entry named GP_GP9 with q7sz2xee true, 200 for thm4500b, RP-21M and 8500. A second
 * constructor chains to the first through this(), so every field here is set before s6r6p6tp is
 * assigned.
 */
using System;
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class MiG21PFM : AircraftType
{
	
	public MiG21PFM()
	{
		w9o5ef07 = true;
		w644g5m0 = "MiG-21PFM";
		wnm1rm5c = "MiG-21PFM 'Fishbed-F'";
		t88om52o = k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1964;
		uw0oe8z6 = 1973;
        // Set to 4, where the other MiG-21 types in this set use 3.
        b14l5e81 = 4;
		vcechw35 = true;
		b6xk7y6t = 20f*0.35f;
		dlv52w2o = 0.40;
		sy6vzg0w = 2.0;
		l5oxt2u5 = 2.0;
		u08123kp = 120.0;
        cewt4ou1 = 391.0;
		d20sgjj3 = 0.96;
        iy42w682 = 21.0;
        kz1s43f5 = 4.0;
        c54v95fv = 7.54;
        zata875b = "The MiG-21PFM is an improved version of the MiG-21PF with a gun pod.";

		// Five scalars set together. They sit between the MiG21PF and MiG21M values, for example
		// 5383.0 for the first.
		u6gg61o8  =  5383.0;
		eis4v7kn  =  2197.4;
		k476psbn  = 35206.4;
		a7bc92r2  =  4867.9;
		z9h739y0  = 38642.7;
        v0841a62 = 23.0;
        z7q8kjgf = 7.15;
        fe1c96fk = 4.0;
        bx3qi928 = 8.5;
        vib415n6 = 361.11;
        hgm65956 = 2.1;
        bz3hv6ow = 0.98;
        x5rg5839 = 19000.0;
        uti9697r = 14020.8;
		
		// Mixes values: o6zflzr3 matches MiG21PF (-15.3311), while most of the rest are close to
		// MiG21M.
		ec747z2c    = -0.0486;
		q79928iu    =  3.2413;
		r0woeqkg    =  0.0173;
		o6zflzr3    =-15.3311;
		xw1dte8r    = -1.5162;
		b23w402q    = -0.7634;
		p8219wey    = -0.0534;
		n23cp5l8    = -0.1941;
		qq373n7n    =  0.0555;
		pnh5m62g    =  0.2439;
		u6414h5l    =  0.0085;
		mw08l9bb    = -2.3823;
		f14vv8c9    =  0.6170;
		w18mf0k5    =  0.1500;
		cl3v62d3    = 26.660;
		r4im22i9    = 240.0;
		lk2762l7    = 177.1;
        
        // Twenty-two entries that step from 1.023 to 1.945 at the eleventh, matching MiG21M except
        // for small differences such as 2.088 against 2.089.
        double[] Mach_CLalpha = new double[22]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.012,
            1.023,
            1.023,
            1.945,
            2.062,
            2.088,
            2.116,
            2.127,
            2.113,
            2.105,
            2.096,
            2.079,
            2.050,
            2.018,
            1.987
        };

        // The same factors as MiG21M, 60556.1 and 38245.9, used by the two MultiplyValues calls
        // below.
        j9164xrl = true;
        ca0k58i7 = 60556.1;
        q47x15ar = 38245.9;

        // Thirty-five entries, the same as in MiG21PF, falling from 1.0 to 0.0.
        double[] Cd0_alpha = new double[35]
        {
            1.0,
            0.952,
            0.906,
            0.860,
            0.816,
            0.773,
            0.731,
            0.691,
            0.652,
            0.614,
            0.578,
            0.543,
            0.509,
            0.477,
            0.446,
            0.416,
            0.388,
            0.361,
            0.335,
            0.291,
            0.254,
            0.221,
            0.193,
            0.167,
            0.144,
            0.125,
            0.107,
            0.092,
            0.079,
            0.067,
            0.057,
            0.049,
            0.041,
            0.034,
            0.0
        };
        // Cn_alpha and Cy_alpha are the same 23-entry tables as in the other types here, ending in
        // 0.0.
        double[] Cn_alpha = new double[23]{
            1.0 ,
            0.979 ,
            0.972 ,
            0.979 ,
            1.0 ,
            1.035 ,
            1.084 ,
            1.149 ,
            1.230 ,
            1.329 ,
            1.448 ,
            1.581 ,
            1.734 ,
            1.908 ,
            2.105 ,
            2.328 ,
            2.579 ,
            2.859 ,
            3.170 ,
            3.480 ,
            3.782 ,
            4.069 ,
            0.0
        };
        double[] Cy_alpha = new double[23]{
            1.0 ,
            0.968 ,
            0.952 ,
            0.948 ,
            0.955 ,
            0.975 ,
            1.006 ,
            1.046 ,
            1.098 ,
            1.160 ,
            1.231 ,
            1.305 ,
            1.382 ,
            1.463 ,
            1.545 ,
            1.626 ,
            1.701 ,
            1.770 ,
            1.827 ,
            1.868 ,
            1.889 ,
            1.884 ,
            0.0
        };
        // Cmq and Cmq2 are 0.0, and Cnr and Cnr2 are 0.1, passed Cnr first.
        double Cmq = 0.0;
        double Cnr = 0.1;
        // The drop starts at the eighth entry (0.983). From the eleventh on the value holds at
        // 0.809.
        double[] Cd_Mach = new double[22]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.983,
            0.963,
            0.963,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809,
            0.809
        };
        double Cmq2 = 0.0;
        double Cnr2 = 0.1;
        // Twenty-three entries, matching MiG21M, with the last two both 0.312.
        double[] Kcl = new double[23]
        {
            1.287,
            1.269,
            1.215,
            1.126,
            1.000,
            0.985,
            0.978,
            0.963,
            0.963,
            0.978,
            0.970,
            0.844,
            0.733,
            0.637,
            0.556,
            0.496,
            0.444,
            0.400,
            0.378,
            0.341,
            0.326,
            0.312,
            0.312
        };


        // Two missile positions, the same inner pair as MiG21PF, with count 2.
        nca458y5 = new String[]{ "AA-2" };
		o420678x = new int[]{ 2 };
		i2trl4yd = new Vector3D[2];
        i2trl4yd[0] = new Vector3D(-2.103000, -0.405000, -0.508000);
        i2trl4yd[1] = new Vector3D(2.103000, -0.405000, -0.508000);
        // One gun name, GP_GP9, with count 1. q7sz2xee is set true alongside it, and its one
        // position differs from the MiG21M gun position.
        this.t1476ma0 = new String[] { "GP_GP9" };
        this.nouh0rv0 = new int[] { 1 };
		q7sz2xee = true;
        t8v54ea1 = new Vector3D[] { new Vector3D(0.0, 1.88, -0.72) };
        this.thm4500b = 200;
		j852qetk = "RP-21M";
		oub5v74f = 8500;
		yu79l45l = 1;
        w3p02u07 = new Vector3D(3.627000, -3.028000, -0.193000);
        r5urwj9y = new Vector3D[1];
        r5urwj9y[0] = new Vector3D(0, -6, 0);

		// Same order as the other types: s26cx4f4, am6xis38, the four Set calls with
		// MultiplyValues after two of them, then z97v5tp2.
		s26cx4f4();
		am6xis38(Mach_CLalpha);
		dohq5x42.Set( Cnr, Cmq, Cd_Mach, false );
        bl7i5f38.Set(Cnr2, Cmq2, Kcl, false);
        u44n9482.Set(609.6, 0.0, Cd0_alpha, false);
        m67fu56b.Set(0.1, 0.0, Cn_alpha, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0.0, Cy_alpha, false);
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
        
	}
    /// <summary>
    /// Runs the whole parameterless constructor first through this(), then stores flag in s6r6p6tp.
    /// So flag is the only difference from a MiG21PFM made with no arguments.
    /// </summary>
    public MiG21PFM(bool flag)
        : this()
    {
        this.s6r6p6tp = flag;
    }
}
