/*
 * Builds the P-51D aircraft type in one constructor. It sets base fields and builds local tables,
 * loads them through s26cx4f4, am6xis38 and three Set calls, then calls pwhy2190 with y0 and
 * z97v5tp2 last. Unlike the jet types here, it sets j9164xrl to false and loads no m67fu56b or
 * r7y7k55s table.
 */
using System;

public class P51D : ValleRa.AircraftType
{
	public P51D ()
	{
		//Identification
		base.w644g5m0 = "P-51D";
		base.wnm1rm5c = "F-51D Mustang";
		base.t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
        base.pec09tgt = 1945;
		base.uw0oe8z6 = 1953;
		//Limitations
		base.b14l5e81 = 4;
		base.c6729364 = false;
		base.g605l1zr = 12f;
		base.he5pui85 = 1f;
		base.dlv52w2o = 0.25f;
		base.sy6vzg0w = 1f;
		base.l5oxt2u5 = 2f;
		base.u08123kp = 180f;
		base.cewt4ou1 = 408.2;
		base.iy42w682 = 18.5f;
		base.kz1s43f5 = 4f;
		base.hj4820gu = "loading_p51";
		//Landing gear
        base.c54v95fv = -6.41;
		base.zata875b = "The F-51D (originally P-51D) of the World War II fame is used for ground-attack roles after the war.";
		base.u6gg61o8 = 3480.5;
		base.eis4v7kn = 829.7;
		//Mass
		base.k476psbn = 12141.0;
		base.a7bc92r2 = 7966.0;
		base.z9h739y0 = 17116.2;
		//Geometry
		base.v0841a62 = 22.31;
		base.z7q8kjgf = 11.29;
		base.fe1c96fk = 2.02;
		base.bx3qi928 = 8f;
		base.vib415n6 = 162.72;
		base.hgm65956 = 5.0f/8f;
		base.bz3hv6ow = 5.0f/8f;
		//Aerodynamics
		base.x5rg5839 = 12770.0;
		base.ec747z2c = 0.045;

        base.q79928iu = 5.9746;
        base.r0woeqkg = 0.0109;
        base.ji2hb9ge = 0.0161;
        base.o6zflzr3 = -13.7302;
        base.xw1dte8r = -2.3506;
        base.b23w402q = -0.4144;
        base.p8219wey = -0.1275;
        base.n23cp5l8 = -0.412;
        base.qq373n7n = 0.0498;
        base.pnh5m62g = 0.1117;
        base.u6414h5l = -0.0129;
        base.mw08l9bb = -0.3542;
        base.xbg47mzc = -0.4229;
        base.cl3v62d3 = 14.2;

        base.r4im22i9 = 95.22;
        base.lk2762l7 = 130.27;
        // 11 entries, handed to am6xis38.
        double[] cx = new double[] {
			1f,
			1f,
			1f,
			1f,
			1f,
			1f,
			0.951,
			0.959,
			0.964,
			0.964,
			49.738
		};
        //Precession
        base.j9164xrl = false;
        // A new xxv1k88e is created first, so the o7029511 set on the next line lands on this
        // instance.
        base.vf9htr79 = new ValleRa.AircraftType.xxv1k88e();
        base.vf9htr79.o7029511 = 1282603.828;
        // 23 entries. At step 609.6 in u44n9482 the final 0.0 sits at 22 × 609.6 = 13411.2.
        double[] y = new double[] {
			1.0f,
			1.014,
			1.028,
			1.042,
			0.984,
			0.916,
			0.878,
			0.888,
			0.897,
			0.906,
			0.875,
			0.813,
			0.75f,
			0.688,
			0.626,
			0.564,
			0.502,
			0.44,
			0.378,
			0.284,
			0.191,
			0.098,
			0.0f
		};
        double y0 = 3.4;
		base.u3e333w4 = false;
        base.fopq9a98 = -0.2272;
        double x1 = 0.59;
        double x2 = 0.14;
        double[] z2 = new double[] {
			1f,
			0.98,
			0.086,
			0f
		};

        base.jh44dx59 = 0.0297;
        double x3 = 0f;
        double x4 = 0.1;
        double[] z3 = new double[] {
			1.237,
			1.223,
			1.179,
			1.105,
			1f,
			0.861,
			0.686,
			0.471,
			0.401,
			0.401,
			1.725
		};
        //Armament
        base.t1476ma0 = new string[] {
			"50CAL_M2"
		};
        // Six guns, matching the six points in t8v54ea1.
        base.nouh0rv0 = new int[] {
			6
		};
        base.thm4500b = 1880;
        //gun-fire coordinates
        base.t8v54ea1 = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D (-2.13, 0.59, -0.49),//1
			new ValleRa.Math.Vector3D (2.13, 0.59, -0.49),//2
			new ValleRa.Math.Vector3D (-2.30, 0.58, -0.47),//3
			new ValleRa.Math.Vector3D (2.30, 0.58, -0.47),//4
			new ValleRa.Math.Vector3D (-2.47, 0.51, -0.46),//5
			new ValleRa.Math.Vector3D (2.47, 0.51, -0.46)//6
		};
        base.w3p02u07 = new ValleRa.Math.Vector3D (5.63, -0.374, -0.21);
		this.s26cx4f4 ();
        am6xis38(cx);
		// x2 (0.14) goes where the jet types pass their step and x1 (0.59) where they pass their
		// start. This places z2's four entries at 0.59, 0.73, 0.87 and 1.01.
		dohq5x42.Set(x2, x1, z2, false);
		// z3's 11 entries run from 0.0 to 1.0 in steps of 0.1.
		bl7i5f38.Set(x4, x3, z3, false);
		u44n9482.Set(609.6, 0.0, y, false);
		// y0 is 3.4, and this call comes after every table is loaded and before z97v5tp2.
		this.pwhy2190 (y0);
		this.z97v5tp2 ();
	}
}
