/// <summary>
/// Builds the Mirage IIIE aircraft type in one constructor. Fields are assigned first, then the
/// local tables are loaded through s26cx4f4, am6xis38 and the Set and MultiplyValues calls, and
/// z97v5tp2 closes it. Its Mach and thrust tables are each one entry shorter than the Mirage
/// 2000D's. Unlike the other types here, it has no int overload.
/// </summary>
public class Mirage3E : ValleRa.AircraftType
{
    public Mirage3E()
    {
        w9o5ef07 = true;
        w644g5m0 = "Mirage3E";
        wnm1rm5c = "Mirage IIIE";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.FRANCE;
        pec09tgt = 1964; // Year Introduced
        uw0oe8z6 = 1974; // Year Retired
        b14l5e81 = 1;  // 0 (Single-seat), 1 (2-seat), or 2 (3-seat)
        vcechw35 = true;
        dlv52w2o = 0.4; //PID[1]
        sy6vzg0w = 1.0; //PID[2]
        l5oxt2u5 = 2.0; //PID[3]
        u08123kp = 180.0; // Minimum speed for high-alpha
        cewt4ou1 = 2002.0; // Top speed for high-alpha
        d20sgjj3 = 1.0100;

        iy42w682 = 21.0;
        kz1s43f5 = 4.0;
        hj4820gu = "loading_mirage3e";
        c54v95fv = 8.430;

        zata875b = "The Mirage IIIE is a strike-fighter version of the Mirage with improved avionics.";
        u6gg61o8 = 7050.0;
        eis4v7kn = 2122.5;
        k476psbn = 56170.2;
        a7bc92r2 = 6576.9;
        z9h739y0 = 62859.9;
        v0841a62 = 34.84;
        z7q8kjgf = 8.22;
        fe1c96fk = 5.46;
        bx3qi928 = 6.70;
        vib415n6 = 386.06;
        hgm65956 = 2.20;
        bz3hv6ow = 0.98;
        x5rg5839 = 17700.0;
        uti9697r = 14630.4;
        ec747z2c = 0.0;
        q79928iu = 2.4858;
        r0woeqkg = 0.0133;
        o6zflzr3 = -7.8353;
        xw1dte8r = -0.2512;
        b23w402q = -0.4217;
        p8219wey = -0.0712;
        n23cp5l8 = -0.1692;
        qq373n7n = 0.0264;
        pnh5m62g = 0.0628;
        u6414h5l = -0.0011;
        mw08l9bb = -1.0391;
        f14vv8c9 = 0.585;
        w18mf0k5 = 0.15;
        cl3v62d3 = 27.58;
        r4im22i9 = 231.85;
        lk2762l7 = 190.13;
        // 24 entries, one fewer than the Mirage 2000D table.
        double[] machTable = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.003, 1.015, 1.027, 1.027, 1.818, 1.844, 1.863, 1.888, 1.858, 1.832, 1.808, 1.777, 1.747, 1.721, 1.695, 1.652, 1.612, 1.572 };
        j9164xrl = true;
        ca0k58i7 = 58841.1;
        q47x15ar = 42168.6;
        // 33 entries at step 609.6, so the 0.0 at index 32 lies at 19507.2.
        double[] altitudeThrustTable = new double[] { 1.0, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.444, 0.406, 0.372, 0.339, 0.309, 0.281, 0.256, 0.234, 0.213, 0.194, 0.177, 0.162, 0.148, 0.136, 0.125, 0.115, 0.105, 0.096, 0.0};
        // Both thrust tables have 25 entries at step 0.1, so they stop at 2.4, where each holds
        // 0.0.
        double[] afterburnerThrustTable = new double[] { 1.0, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 4.571, 0.0 };
        double[] militaryThrustTable = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 0.0 };
        double secondFactorStart = 0.0;
        double secondFactorStep = 0.1;
        // 24 entries at 0.1 from 0.0, spanning 0.0 to 2.3.
        double[] secondFactorTable = new double[] { 1.281, 1.264, 1.212, 1.123, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285 };

        nca458y5 = new string[] { "AIM-9B", "R530" }; // guided Missles
        // 2 + 1 gives the three positions below: a pair mirrored in x and a point at x = 0.
        o420678x = new int[] { 2, 1 };
        i2trl4yd = new ValleRa.Math.Vector3D[3];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.07, -2.28, -0.890); // 19 inch Overall spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(3.07, -2.28, -0.890);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(0, -0.97, -1.10);
        // One Angles3D per position, in the same order as i2trl4yd, each set to (0, -3, 0).
        g5yjt8xa = new ValleRa.Math.Angles3D[]
                {
                    new ValleRa.Math.Angles3D(0,-3,0), // Shelf
                    new ValleRa.Math.Angles3D(0,-3,0),
                    new ValleRa.Math.Angles3D(0,-3,0) // Centerline
                };
        t1476ma0 = new string[] { "30MM_DEFA552" }; // 125 Rounds per Gun
        nouh0rv0 = new int[] { 2 };
        t8v54ea1 = new ValleRa.Math.Vector3D[] { // 27.00 inch spacing
            new ValleRa.Math.Vector3D(-0.66, 2.35, -0.51),
            new ValleRa.Math.Vector3D(0.66, 2.35, -0.51)
        };
        thm4500b = 250;

        j852qetk = "Cyrano II"; // Radar (Searcho Only)
        oub5v74f = 23500.0; // Radar Radius
        yu79l45l = 2; // Platform
        w3p02u07 = new ValleRa.Math.Vector3D(4.035, -3.557, -0.484);
        r5urwj9y = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(0.0, -6.09, -0.0000) };
        s26cx4f4();
        am6xis38(machTable);
        bl7i5f38.Set(secondFactorStep, secondFactorStart, secondFactorTable, false);
        u44n9482.Set(609.6, 0.0, altitudeThrustTable, false);
        m67fu56b.Set(0.1, 0.0, afterburnerThrustTable, false);
        // Entry 0 becomes 58841.1, and the 4.571 at index 23 becomes about 268963.
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0.0, militaryThrustTable, false);
        // The military table is scaled by 42168.6, so its 1.889 at index 20 becomes about 79656.
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();
    }
}
