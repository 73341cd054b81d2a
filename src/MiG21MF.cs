/*
 * Fills the inherited AircraftType fields for one aircraft type in one constructor, in the same
 * order as MiG21M. Names and text come first, then scalar constants, then local coefficient tables
 * and the store and gun layout. The tables reach the object only through am6xis38 and the Set
 * calls at the end, two of them followed by MultiplyValues, and z97v5tp2 closes the constructor.
 * Most values match MiG21M. The differences include 1421.0 for cewt4ou1, a heavier group of five
 * scalars, a 33-entry Cd0_alpha and the missile name AA-2D.
 */
using System;
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG21MF_atg derives from this class and changes a few fields after this constructor has set them
/// all.
/// </summary>
public class MiG21MF : AircraftType
{
	
	public MiG21MF()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "MiG-21MF";
		this.wnm1rm5c = "MiG-21MF 'Fishbed-J'";
		this.t88om52o = k3xs0is5.vw7djewh.EGERMANY;
		this.pec09tgt = 1970;
		this.uw0oe8z6 = 1978;
		this.b14l5e81 = 3;
		this.q41brd93 = true;
		this.vcechw35 = true;
		// 20f * 0.35f is a float product that comes to 7.
		this.b6xk7y6t = 20f * 0.35f;
		this.dlv52w2o = 0.40;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 2.0;
		this.u08123kp = 150.0;
		this.cewt4ou1 = 1421.0;
		this.d20sgjj3 = 0.96;
        this.iy42w682 = 21.0;
        this.kz1s43f5 = 4.0;
        this.c54v95fv = 7.96;
        this.zata875b = "The MiG-21MF is an export version of the MiG-21SM with no radar-guided missiles.";

		// Five scalars set together. Each is a little above the MiG21M value, for example 6000.0
		// against 5950.0 for the first.
		this.u6gg61o8 =  6000.0;
		this.eis4v7kn =  2197.9;
		this.k476psbn = 39241.8;
		this.a7bc92r2 =  5425.8;
		this.z9h739y0 = 43071.9;
        this.v0841a62 = 23.0;
        this.z7q8kjgf = 7.15;
        this.fe1c96fk = 4.0;
        this.bx3qi928 = 8.50;
        this.vib415n6 = 361.11;
        this.hgm65956 = 2.10;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 18200.0;
        this.uti9697r = 13411.2;
		
		// This coefficient block matches MiG21M except for the first value (-0.0542) and mw08l9bb
		// (-2.5301).
		this.ec747z2c    = -0.0542;
		this.q79928iu    = 3.2413;
		this.r0woeqkg    = 0.0173;
		this.o6zflzr3    =-16.0977;
		this.xw1dte8r    =-1.5162;
		this.b23w402q    =-0.7678;
		this.p8219wey    =-0.0541;
		this.n23cp5l8    =-0.1941;
		this.qq373n7n    = 0.0570;
		this.pnh5m62g    = 0.2494;
		this.u6414h5l    = 0.0089;
		this.mw08l9bb    =-2.5301;
		this.f14vv8c9    = 0.6170;
		this.w18mf0k5    = 0.1500;
		this.cl3v62d3    = 27.660;
		this.r4im22i9    = 240.0;
		this.lk2762l7    = 177.1;


        // Twenty-two entries, flat at 1.0 through the seventh and jumping from 1.023 to 1.945 at
        // the eleventh. It goes only to am6xis38, which runs after s26cx4f4.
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
            2.089,
            2.116,
            2.128,
            2.114,
            2.105,
            2.096,
            2.080,
            2.051,
            2.019,
            1.987
        };
        // ca0k58i7 (63645.2) and q47x15ar (39913.1) are the factors the MultiplyValues calls use
        // on the Cn_alpha and Cy_alpha tables. Both are higher than in MiG21M.
        this.j9164xrl = true;
        this.ca0k58i7 = 63645.2;
        this.q47x15ar = 39913.1;
        // Thirty-three entries falling from 1.0 to 0.0. It matches MiG21M for the first nineteen,
        // then falls more slowly, with 0.290 against 0.288 at the twentieth entry.
        double[] Cd0_alpha = new double[33]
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
            0.290,
            0.252,
            0.217,
            0.189,
            0.163,
            0.140,
            0.120,
            0.102,
            0.087,
            0.073,
            0.062,
            0.052,
            0.043,
            0.0
        };
        // Cn_alpha and Cy_alpha match the MiG21M tables entry for entry: 23 values each, ending in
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
        // Cnr and Cnr2 are 0.1, and Cmq and Cmq2 are 0.0. Each pair is passed Cnr first to its Set
        // call.
        double Cmq = 0.0;
        double Cnr = 0.1;
        // Twenty-two entries. The eighth is 0.989 against MiG21M's 0.988, and from the eleventh on
        // the value holds at 0.814.
        double[] Cd_Mach = new double[22]
        {
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            1.0,
            0.989,
            0.968,
            0.968,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814,
            0.814
        };
        double Cmq2 = 0.0;
        double Cnr2 = 0.1;
        // Twenty-three entries, with the last two both 0.312.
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

        // Name, count and positions are parallel: AA-2D with count 4, and four mount positions in
        // two mirrored pairs.
        this.nca458y5 = new String[] { "AA-2D" };
        this.o420678x = new int[] { 4 };
        this.i2trl4yd = new Vector3D[4];
        this.i2trl4yd[0] = new Vector3D(-2.675000, -1.333000, -0.542000);
        this.i2trl4yd[1] = new Vector3D(2.675000, -1.333000, -0.542000);
        this.i2trl4yd[2] = new Vector3D(-2.103000, -0.405000, -0.508000);
        this.i2trl4yd[3] = new Vector3D(2.103000, -0.405000, -0.508000);
        // One gun name with count 1 and one position, and 200 set next.
        this.t1476ma0 = new String[] { "23MM_GSH23" };
        this.nouh0rv0 = new int[] { 1 };
        this.t8v54ea1 = new Vector3D[] { new Vector3D(0.0, 2.34, -0.64) };
        this.thm4500b = 200;
        this.j852qetk= "RP-21MA";
        this.oub5v74f = 7500;
        this.yu79l45l = 2;
        this.w3p02u07 = new Vector3D(3.627000, -3.028000, -0.193000);
        this.r5urwj9y = new Vector3D[1];
        this.r5urwj9y[0] = new Vector3D(0, -6, 0);
        // s26cx4f4 comes before the tables are handed over through am6xis38 and the four Set
        // calls.
        s26cx4f4();
        am6xis38(Mach_CLalpha);
        this.dohq5x42.Set(Cnr, Cmq, Cd_Mach, false);
        this.bl7i5f38.Set(Cnr2, Cmq2, Kcl, false);
        this.u44n9482.Set(609.6, 0.0, Cd0_alpha, false);
        this.m67fu56b.Set(0.1, 0.0, Cn_alpha, false);
        // MultiplyValues follows Set on m67fu56b, so it acts on the Cn_alpha values just loaded,
        // and likewise for r7y7k55s below.
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, Cy_alpha, false);
        this.r7y7k55s.MultiplyValues(this.q47x15ar);
        // Runs after every assignment and table load in this constructor.
        z97v5tp2();

    }


}
