/*
 * Builds an aircraft definition by filling inherited fields of ValleRa.AircraftType with
 * constants, then loading lookup tables and calling inherited setup methods in a fixed order. The
 * base constructor sets scalars, arrays and mirrored position vectors, calls s26cx4f4 and am6xis38
 * with coef, fills four Table1D fields from local arrays and ends with z97v5tp2. The derived class
 * runs after all of that, as C# runs base constructors first, then replaces a few fields and calls
 * its own setup methods.
 */
using System;

public class Unit_flyable_airplane_Yak38 : ValleRa.AircraftType {
  public Unit_flyable_airplane_Yak38 () {
    this.w9o5ef07 = true;
    this.w644g5m0 = "Yak38";
    this.wnm1rm5c = "Yak-38 'Forger-A'";
    this.t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET_NAVY;
    this.pec09tgt = 1976;
    this.uw0oe8z6 = 1986;
    this.b14l5e81 = 0;
    this.c6729364 = false;
    this.s9n1509u = true;
    this.n511pl4u = true;
    this.he5pui85 = 0.9;
    this.qcignz69 = 7.0;
    this.dlv52w2o = 0.5;
    this.sy6vzg0w = 1.0;
    this.l5oxt2u5 = 2.0;
    this.u08123kp = 150.0;
    this.cewt4ou1 = 698.6;
    this.d20sgjj3 = 0.6;
    this.iy42w682 = 21.0;
    this.kz1s43f5 = 4.0;
    this.c54v95fv = 7.05;
    this.zata875b = "Yak-38 is the designation for the production version of VTOL Yak-36M.";
    this.u6gg61o8 = 7020.0;
    this.eis4v7kn = 2750.0;
    this.k476psbn = 56791.8;
    this.a7bc92r2 = 6956.8;
    this.z9h739y0 = 56209.1;
    this.v0841a62 = 18.5;
    this.z7q8kjgf = 7.32;
    this.fe1c96fk = 2.53;
    this.bx3qi928 = 6.0;
    this.vib415n6 = 333.5;
    this.hgm65956 = 0.98;
    this.bz3hv6ow = 0.98;
    this.x5rg5839 = 11300.0;
    this.ec747z2c = -0.0462;
    this.q79928iu = 3.9379;
    this.r0woeqkg = 0.0154;
    this.o6zflzr3 = -43.5356;
    this.xw1dte8r = -4.1645;
    this.b23w402q = -1.2095;
    this.p8219wey = -0.0080;
    this.n23cp5l8 = -0.2484;
    this.qq373n7n = 0.077;
    this.pnh5m62g = 0.4289;
    this.u6414h5l = 0.0102;
    this.mw08l9bb = -4.0983;
    this.f14vv8c9 = 0.779;
    this.w18mf0k5 = 0.15;
    this.cl3v62d3 = 21.45;
    this.r4im22i9 = 210.0;
    this.lk2762l7 = 177.1;
    double[] coef = {
      1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.946, 0.938, 0.926, 0.926, 3.025, 2.969, 3.039,
    };
    this.j9164xrl = false;
    this.q47x15ar = 59828.6;
    double[] q_air_gov = {
      1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.718, 0.667, 0.619, 0.574, 0.532, 0.494, 0.458, 0.426, 0.385, 0.333, 0.344, 0.280, 0.200, 0.126, 0.065, 0.000,
    };
    double[] t_gov = {
      1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.000,
    };
    double govStart = 0.85;
    double govStep = 0.05;
    double[] e_gov = {
      1.000, 0.965, 0.86,  0.000,
    };
    double indStart = 0.000;
    double indStep = 0.10;
    double[] q_air_ind = {
      1.284, 1.267, 1.214, 1.125, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978, 0.728, 0.633, 0.55,
    };
    double[] e_ind = {
      0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.977, 0.968, 0.98, 0.98, 0.98, 0.933, 0.658, 0.000,
    };
    this.ue842w53 = new ValleRa.Math.Table1D ();
    this.ue842w53.Set (609.6, 0.0, e_ind, false);
    this.r8lc387u = 59784.1;
    this.x53jah63 = 0.9;
    this.nca458y5 = new string[] { "AA-8" };
    this.o420678x = new int[] { 2 };
    this.i2trl4yd = new ValleRa.Math.Vector3D[2];
    // The two points differ only in the sign of x, so they sit on opposite sides of the x = 0
    // plane.
    this.i2trl4yd [0] = new ValleRa.Math.Vector3D (-1.945, 0.111, -0.603);
    this.i2trl4yd [1] = new ValleRa.Math.Vector3D (1.945, 0.111, -0.553);
    this.t1476ma0 = new string[] { "GP_UPK23" };
    this.nouh0rv0 = new int[] { 2 };
    this.q7sz2xee = true;
    this.t8v54ea1 = new ValleRa.Math.Vector3D[2];
    this.t8v54ea1 [0] = new ValleRa.Math.Vector3D (-1.394, 1.780, -0.433);
    this.t8v54ea1 [1] = new ValleRa.Math.Vector3D (1.394, 1.780, -0.433);
    this.thm4500b = 500;
    this.yu79l45l = 2;
    this.q02p6x0n = 30.0;
    this.j9w9zj56 = 0.9;
    this.w3p02u07 = new ValleRa.Math.Vector3D (3.455, -2.067, -0.373);
    this.s26cx4f4 ();
    this.am6xis38 (coef);
    // These four table fields are not assigned in this constructor, so they must already hold
    // instances here or the calls throw NullReferenceException. The four e_gov entries, from 0.85
    // in steps of 0.05, fall at 0.85, 0.90, 0.95 and 1.00.
    this.dohq5x42.Set(govStep, govStart, e_gov, false);
    this.bl7i5f38.Set(indStep, indStart, q_air_ind, false);
    this.u44n9482.Set(609.6, 0.0, q_air_gov, false);
    this.r7y7k55s.Set(0.1, 0.0, t_gov, false);
    this.r7y7k55s.MultiplyValues (this.q47x15ar);
    this.z97v5tp2 ();
  }
}

public class Unit_flyable_airplane_Yak38_atg : Unit_flyable_airplane_Yak38 {
  public Unit_flyable_airplane_Yak38_atg () {
    // By this point the base constructor, including z97v5tp2, has already run with the base values
    // that these assignments replace.
    this.w9o5ef07 = false;
    this.w644g5m0 = "Yak-38_atg";
    this.c6729364 = false;
    this.r976kzbt = "Yak38_atg";
    this.bykk8gs2 ();
    this.d341mh1m = new ValleRa.Math.Vector3D[2];
    // These are mirrored in x like the base positions, but at z -0.783 rather than -0.603 and
    // -0.553.
    this.d341mh1m [0] = new ValleRa.Math.Vector3D (-1.945, 0.111, -0.7829999999999999);
    this.d341mh1m [1] = new ValleRa.Math.Vector3D (1.945, 0.111, -0.7829999999999999);
    this.uct3z70m = "Rocket_57mm";
    this.vm1vu162 = 16;
    this.ebl7eigx = 276.0;
    this.l48z7j1a ();
  }
}
