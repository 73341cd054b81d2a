/// <summary>
/// Builds the MiG-29SMT aircraft type entirely in its constructor. It first assigns identity,
/// limits, mass, geometry and coefficients to fields, then declares Mach, thrust and factor tables
/// as locals, then sets stores, guns and points. The locals take effect only through the calls at
/// the end: s26cx4f4 first, then am6xis38 and the Set and MultiplyValues calls, and z97v5tp2 last.
/// The int overload runs all of this before storing the index.
/// </summary>
public class MiG29SMT : ValleRa.AircraftType
{

    public MiG29SMT()
    {
        w9o5ef07 = false;
        w644g5m0 = "MiG-29SMT";
        wnm1rm5c = "MiG-29SMT 'Fulcrum-E'";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.RUSSIA_NEW;
        pec09tgt = 2008;
        uw0oe8z6 = 2020;
        b14l5e81 = 1;
        vcechw35 = true;
        z30qcb1s = 1.5;
        dlv52w2o = 0.5;
        sy6vzg0w = 10.0;
        l5oxt2u5 = 10.0;
        u08123kp = 270.0;
        cewt4ou1 = 800.0;
        d20sgjj3 = 0.77;

        iy42w682 = 21.0;
        kz1s43f5 = 4.0;
        c54v95fv = 9.700;

        zata875b = "The MiG-29SMT is an upgrade package to the MiG-29 offered originally for export.";
        u6gg61o8 = u6gg61o8 = 11600.0;
        eis4v7kn = 3304.2;
        k476psbn = 88896.4;
        a7bc92r2 = 26480.0;
        z9h739y0 = 131810.4;
        v0841a62 = 38.0;
        z7q8kjgf = 11.36;
        fe1c96fk = 3.35;
        bx3qi928 = 9.0;
        vib415n6 = 416.67;
        hgm65956 = 2.302;
        bz3hv6ow = 0.98;
        x5rg5839 = 18000.0;
        uti9697r = 17678.4;
        ec747z2c = -0.0586;
        q79928iu = 4.8933;
        r0woeqkg = 0.0118;
        o6zflzr3 = -28.374;
        xw1dte8r = -3.3953;
        b23w402q = -0.5097;
        p8219wey = -0.0304;
        n23cp5l8 = -0.3018;
        qq373n7n = 0.0142;
        pnh5m62g = 0.0777;
        u6414h5l = 0.0014;
        mw08l9bb = -0.968;
        f14vv8c9 = 0.85;
        w18mf0k5 = 0.11;
        cl3v62d3 = 29.46;
        r4im22i9 = 270.0;
        lk2762l7 = 231.6;
        sod85zl8 = 3.0;

        // 25 entries. Like every table declared here, it is only a local and reaches the type
        // through am6xis38 further down.
        double[] machTable = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.971, 0.984, 0.993, 0.992, 3.057, 3.082, 3.114, 3.146, 3.041, 2.881, 2.725, 2.599, 2.498, 2.413, 2.342, 2.275, 2.216, 2.162, 2.113 };
        j9164xrl = true;
        ca0k58i7 = 162780.0;
        q47x15ar = 99908.8;
        // 33 entries. Loaded into u44n9482 with step 609.6 from 0, so the final 0.0 sits at 32 ×
        // 609.6 = 19507.2.
        double[] altitudeThrustTable = new double[] { 1.0, 0.940, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.0 };
        double[] afterburnerThrustTable = new double[] { 1.0, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 3.404, 3.475, 3.545, 0.0 };
        // The afterburner and military tables each have 26 entries at step 0.1 from 0.0, spanning
        // 0.0 to 2.5, where both end in 0.0.
        double[] militaryThrustTable = new double[] { 1.0,0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 0.0 };
        double firstFactorStart = 0.0;
        double firstFactorStep = 0.1;
        // Both factor tables have 25 entries at step 0.1 from 0.0, spanning 0.0 to 2.4.
        double[] firstFactorTable = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.981, 0.952, 0.916, 0.916, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754, 0.754 };
        double secondFactorStart = 0.0;
        double secondFactorStep = 0.1;
        double[] secondFactorTable = new double[] { 1.042, 1.039, 1.032, 1.019, 1, 0.998, 0.981, 0.954, 0.924, 0.926, 0.763, 0.746, 0.731, 0.718, 0.707, 0.699, 0.692, 0.687, 0.684, 0.679, 0.677, 0.675, 0.673, 0.671, 0.671 };

        nca458y5 = new string[] { "AA-11C", "AA-12" };
        // The counts pair with the two names above by index and add to the six positions assigned
        // below.
        o420678x = new int[] { 2, 4 };
        i2trl4yd = new ValleRa.Math.Vector3D[6];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.73, -1.595, -0.322); // 84 inch spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(3.73, -1.595, -0.322);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.16, -1.125, -0.316);
        i2trl4yd[3] = new ValleRa.Math.Vector3D(3.16, -1.125, -0.316);
        i2trl4yd[4] = new ValleRa.Math.Vector3D(-2.51, -0.465, -0.395);
        i2trl4yd[5] = new ValleRa.Math.Vector3D(2.51, -0.465, -0.395);
        jqj8liz4 = new bool[] { true, true, true, true, true ,true };

        t1476ma0 = new string[] { "30MM_GSH301" }; // 150 Rounds per Gun
        nouh0rv0 = new int[] { 1 };
        t8v54ea1 = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(-0.56, 4.98, 0.09) }; // 32 inch spacing
        thm4500b = 150;

        j852qetk = "N010M"; // Radar
        oub5v74f = 111100.0; // Radius
        qn916v55 = 2; // HOTAS
        yu79l45l = 2; // Platform
        q02p6x0n = 50.0; // HUD
        qc22upk8 = 6; // View Modes
        qf3b757h = new ValleRa.Math.Vector3D(1.71, -0.91, 0.53);
        dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, 9.660);
        w60y2h0w = true;

        // The ramp runs from 0 at 10 to 1 at cl3v62d3 - 2, here 29.46 - 2 = 27.46. It reads
        // cl3v62d3, so it has to stay below the line that sets that field.
        sj6829k7
            = new ValleRa.Math.TablePair(new double[,]
            {
        { 10, 0d },
        { cl3v62d3 - 2d, 1d }
            }, false);

        // MultiplyScale is applied once, with Angle.deg2Rad.
        sj6829k7.MultiplyScale(ValleRa.Math.Angle.deg2Rad);
        cez2326i = 2d;
        w3p02u07 = new ValleRa.Math.Vector3D(5.67, -3.97, 0.004);
        r5urwj9y = new ValleRa.Math.Vector3D[] {
            new ValleRa.Math.Vector3D(-0.84, -5.62, -0.14),
            new ValleRa.Math.Vector3D(0.84, -5.62, -0.14)
        };
        // s26cx4f4 is called before any table is loaded, and z97v5tp2 only after all of them.
        s26cx4f4();
        am6xis38(machTable);
        dohq5x42.Set(firstFactorStep, firstFactorStart, firstFactorTable, false);
        bl7i5f38.Set(secondFactorStep, secondFactorStart, secondFactorTable, false);
        u44n9482.Set(609.6, 0.0, altitudeThrustTable, false);
        m67fu56b.Set(0.1, 0.0, afterburnerThrustTable, false);
        // Follows Set so it scales the table just loaded. Entry 0 becomes 162780.0, and the 1.596
        // at index 10 becomes about 259796.9.
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0.0, militaryThrustTable, false);
        // The military table is scaled the same way with q47x15ar: 1.0 becomes 99908.8, and the
        // 2.765 at index 21 becomes about 276248.
        r7y7k55s.MultiplyValues(q47x15ar);
        zs6kv04g = -1;
        z97v5tp2();
    }

    /// <summary>
    /// Chains to the parameterless constructor, so the whole setup above runs before the index is
    /// stored.
    /// </summary>
    public MiG29SMT(int index) : this()
    {
        w9o5ef07 = false;
        c29za9hj = index;
    }
}
