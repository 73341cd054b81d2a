/// <summary>
/// Builds the Mirage 2000D aircraft type entirely in its constructor. It assigns identity, limits,
/// mass, geometry and coefficient fields, then declares Mach, thrust and second-factor tables as
/// locals, then sets stores, guns and points. The tables are loaded only by the calls at the end,
/// after s26cx4f4 and before z97v5tp2. Fields read by later lines, such as cl3v62d3, ca0k58i7 and
/// q47x15ar, must be assigned above their use. The int overload runs all of this first, then stores
/// the index.
/// </summary>
public class Mirage2000D : ValleRa.AircraftType
{
    public Mirage2000D()
    {
        w9o5ef07 = false;
        w644g5m0 = "Mirage2000D";
        wnm1rm5c = "Mirage 2000D";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
        pec09tgt = 1995; // Year Introduced
        uw0oe8z6 = 2030; // Year Retired
        b14l5e81 = 2;
        g605l1zr = 15; // Full-Afterburner AoA limit
        he5pui85 = 1; // PID variables
        z30qcb1s = 1.5;
        c6729364 = false; // No need for another loading screen
        dlv52w2o = 0.5; //PID[1]
        sy6vzg0w = 10.0; //PID[2]
        l5oxt2u5 = 10.0; //PID[3]
        wa1b1v7q = 2; // Blackout&RedOut severity
        u08123kp = 240.0; // Minimum speed for high-alpha
        cewt4ou1 = 3003.0; // Top speed for high-alpha
        d20sgjj3 = 1.010;
        r976kzbt = "Mirage2000D";

        iy42w682 = 21.0; // Angle-of-Attack-Display
        kz1s43f5 = 4.0; // Height-above-wheels
        c54v95fv = 8.487; // Max G

        zata875b = "The Mirage 2000D is a dedicated ground-attack version of the Mirage 2000.";
        u6gg61o8 = 7600.0; // Inaccurate
        eis4v7kn = 3091.4;
        k476psbn = 55981.6;
        a7bc92r2 = 7668.4;
        z9h739y0 = 66310.0;
        v0841a62 = 41.0;
        z7q8kjgf = 9.130;
        fe1c96fk = 5.470;
        bx3qi928 = 9.0;
        vib415n6 = 408.33;
        hgm65956 = 2.35;
        bz3hv6ow = 0.98;
        x5rg5839 = 18000.0;
        uti9697r = 16459.2;
        ec747z2c = 0;
        q79928iu = 2.5763;
        r0woeqkg = 0.0128;
        o6zflzr3 = -3.2633;
        xw1dte8r = -0.1303;
        b23w402q = -0.5087;
        p8219wey = -0.0658;
        n23cp5l8 = -0.1786;
        qq373n7n = 0.0256;
        pnh5m62g = 0.0587;
        u6414h5l = 0.0048;
        mw08l9bb = -0.8319;
        f14vv8c9 = 0.618;
        w18mf0k5 = 0.15;
        cl3v62d3 = 30.42;
        r4im22i9 = 260.0;
        lk2762l7 = 218.3;
        sod85zl8 = 3.0;

        // 25 entries, passed to am6xis38 below.
        double[] machTable = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.001, 1.012, 1.023, 1.023, 1.95, 2.035, 2.072, 2.100, 2.088, 2.065, 2.044, 2.021, 1.991, 1.946, 1.888, 1.832, 1.780, 1.732, 1.686 };
        j9164xrl = true;
        ca0k58i7 = 95126.8;
        q47x15ar = 64331.3;
        // 33 entries. With step 609.6 the final 0.0 sits at 32 × 609.6 = 19507.2.
        double[] altitudeThrustTable = new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.096, 0.0};
        // Both thrust tables have 26 entries at step 0.1 from 0.0, reaching 2.5, where each drops
        // to 0.0.
        double[] afterburnerThrustTable = new double[] { 1.0, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 4.571, 4.772, 0.0 };
        double[] militaryThrustTable = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 1.781, 0.0 };
        double secondFactorStart = 0.0;
        double secondFactorStep = 0.1;
        // 25 entries at 0.1 from 0.0, spanning 0.0 to 2.4. No first-factor table is declared, and
        // dohq5x42 gets no Set call in this constructor.
        double[] secondFactorTable = new double[] { 1.276, 1.259, 1.207, 1.121, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285, 0.285 };

        nca458y5 = new string[] { "AS-30", "R550-2" }; // guided Missles
        // 2 + 2 matches the four positions below, each pair mirrored in x.
        o420678x = new int[] { 2, 2 };
        i2trl4yd = new ValleRa.Math.Vector3D[4];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-2.355, -0.621, -1.168); // 19.5 inch Overall spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(2.355, -0.621, -1.168);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.356, -1.420, -1.058); // 20.0 inch Overall spacing
        i2trl4yd[3] = new ValleRa.Math.Vector3D(3.356, -1.420, -1.058);
        t1476ma0 = new string[] { "30MM_DEFA554" }; // 125 Rounds per Gun
        // Two guns, matching the two mirrored points in t8v54ea1.
        nouh0rv0 = new int[] { 2 };
        t8v54ea1 = new ValleRa.Math.Vector3D[] { // 27.0 inch spacing
            new ValleRa.Math.Vector3D(-0.345, 2.740, -0.729),
            new ValleRa.Math.Vector3D(0.345, 2.740, -0.729)
        };
        thm4500b = 250;

        yu79l45l = 2; // Platform
        q02p6x0n = 60.0; // HUD
        qc22upk8 = 9; // View Modes

        qf3b757h = new ValleRa.Math.Vector3D(0.92, -3.91, -0.160);
        dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.00, -9.660);
        w60y2h0w = true;

        // The ramp runs from 0 at 10 to 1 at cl3v62d3 - 2 = 28.42, so it depends on cl3v62d3 being
        // set above.
        sj6829k7
            = new ValleRa.Math.TablePair(new double[,]
            {
        { 10, 0d },
        { cl3v62d3 - 2d, 1d }
            }, false);

        sj6829k7.MultiplyScale(ValleRa.Math.Angle.deg2Rad);
        cez2326i = 2d;
        w3p02u07 = new ValleRa.Math.Vector3D(4.592, -3.746, -0.74);
        r5urwj9y = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(0.0, -5.649, -0.001) };
        s26cx4f4();
        am6xis38(machTable);
        bl7i5f38.Set(secondFactorStep, secondFactorStart, secondFactorTable, false);
        u44n9482.Set(609.6, 0.0, altitudeThrustTable, false);
        m67fu56b.Set(0.1, 0.0, afterburnerThrustTable, false);
        // Applied after Set: entry 0 becomes 95126.8, and the 4.772 at index 24 becomes about
        // 453945.
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0.0, militaryThrustTable, false);
        // The military table's 1.889 at index 20 becomes about 121522 with q47x15ar = 64331.3.
        r7y7k55s.MultiplyValues(q47x15ar);

        z97v5tp2();
    }

    public Mirage2000D(int index) : this()
    {
        w9o5ef07 = false;
        c29za9hj = index;
    }
}
