/*
 * Fills the inherited AircraftType fields for one aircraft type in one constructor, writing them
 * without this. but to the same fields as MiG21M. It also sets he5pui85, qcignz69 and g90g0f75,
 * which the MiG21M constructor leaves alone. Local coefficient tables are built and handed over at
 * the end through am6xis38, the Set calls and MultiplyValues, with s26cx4f4 first and z97v5tp2
 * last. The missile layout has two positions, and no gun arrays are assigned here.
 */
using System;
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class MiG21PF : AircraftType
{

	/// <summary>
	/// No class in the document derives from this one, so these values stand as set.
	/// </summary>
	public MiG21PF()
	{
		
		w9o5ef07 = true;
		w644g5m0 = "MiG-21PF";
		wnm1rm5c = "MiG-21PF 'Fishbed-D'";
		t88om52o = k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1962;
		uw0oe8z6 = 1971;
		// The extra spaces before the equals sign only change the alignment.
		b14l5e81         = 3;
		vcechw35 = true;
		he5pui85 = 1.000;
        qcignz69 = 8.5;
		// 20f*0.35f is a float product equal to 7.
		b6xk7y6t = 20f*0.35f;
        g90g0f75 = 0.9;
		dlv52w2o = 0.40;
		sy6vzg0w = 2.0;
		l5oxt2u5 = 2.0;
		u08123kp = 120.0;
		cewt4ou1 = 391.0;
		d20sgjj3 = 0.96;
        iy42w682 = 21.0;
        kz1s43f5 = 4.0;
        c54v95fv = 7.54;
        zata875b = "The MiG-21PF is a limited all-weather interceptor version of the MiG-21.";

		// Five scalars set as a group. Here the second one, 2280.3, is higher than in MiG21M and
		// MiG21PFM.
		u6gg61o8  =  5256.0;
		eis4v7kn  =  2280.3;
		k476psbn  = 34375.8;
		a7bc92r2  =  4753.0;
		z9h739y0  = 37731.0;
        v0841a62 = 23.0;
        z7q8kjgf = 7.15;
        fe1c96fk = 4.0;
        bx3qi928 = 7.8;
        vib415n6 = 361.11;
        hgm65956 = 2.048;
        bz3hv6ow = 0.98;
        x5rg5839 = 19000.0;
        uti9697r = 14020.8;

		// Most of these coefficients are smaller in magnitude than in MiG21M, for example -15.3311
		// against -16.0977.
		ec747z2c    = -0.0474;
		q79928iu    =  3.2413;
		r0woeqkg    =  0.0172;
		o6zflzr3    =-15.3311;
		xw1dte8r    = -1.5162;
		b23w402q    = -0.7143;
		p8219wey    = -0.0451;
		n23cp5l8    = -0.1932;
		qq373n7n    =  0.0483;
		pnh5m62g    =  0.2310;
		u6414h5l    =  0.0046;
		mw08l9bb    = -2.2860;
		f14vv8c9    =  0.6170;
		w18mf0k5    =  0.1500;
		cl3v62d3    = 26.660;
		r4im22i9    = 240.0;
		lk2762l7    = 177.1;
		
        // Twenty-two entries that step from 1.023 to 1.934 at the eleventh and peak at 2.118,
        // slightly below the MiG21M table. It goes to am6xis38 only.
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
            1.934,
            2.052,
            2.079,
            2.106,
            2.118,
            2.104,
            2.095,
            2.086,
            2.069,
            2.040,
            2.008,
            1.976
        };
        // ca0k58i7 and q47x15ar are the factors given to MultiplyValues after Cn_alpha and
        // Cy_alpha are loaded.
        j9164xrl = true;
        ca0k58i7 = 60016.7;
        q47x15ar = 38736.3;
        // Thirty-five entries falling from 1.0 to 0.0, the longest of these tables. The last
        // nonzero entry is 0.034.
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
        // Cn_alpha and Cy_alpha are the same 23-entry tables the other MiG-21 types use, ending in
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
        // Cmq and Cmq2 are 0.0, and Cnr and Cnr2 are 0.1. They are passed Cnr first to the Set
        // calls.
        double Cmq = 0.0;
        double Cnr = 0.1;
        // The drop starts one entry earlier than in MiG21M, at the seventh (0.996). From the
        // eleventh on the value holds at 0.806.
        double[] Cd_Mach = new double[22]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.996,
            0.979,
            0.959,
            0.959,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806,
            0.806
        };
        double Cmq2 = 0.0;
        double Cnr2 = 0.1;
        // Twenty-two entries here, one fewer than in the other MiG-21 types. It ends on a single
        // 0.312.
        double[] Kcl = new double[22]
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
            0.312
        };
        

        // One missile name with count 2 and two positions. They are the inner mirrored pair
        // (-2.103/2.103) that MiG21M also uses.
        nca458y5 = new String[]{ "AA-2" };
		o420678x = new int[]{ 2 };
		i2trl4yd = new Vector3D[2];
        i2trl4yd[0] = new Vector3D(-2.103000, -0.405000, -0.508000);
        i2trl4yd[1] = new Vector3D(2.103000, -0.405000, -0.508000);
		j852qetk = "RP-21";
		oub5v74f = 7500;
		yu79l45l = 1;
        w3p02u07 = new Vector3D(3.627000, -3.028000, -0.193000);
        r5urwj9y = new Vector3D[1];
        r5urwj9y[0] = new Vector3D(0, -6, 0);

		// s26cx4f4 first, then the table loads. MultiplyValues follows each Set it applies to, and
		// z97v5tp2 comes last.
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
	
}
