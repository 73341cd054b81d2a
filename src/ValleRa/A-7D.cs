/*
 * Defines five aircraft types whose constructors fill fields inherited from AircraftType with
 * fixed values, plus A7E_74, which derives from A7E. Each full constructor runs the same sequence:
 * scalar fields, local numeric arrays, one Table1D built from array m (A-7 classes only), then
 * weapon, fuel and auger settings. It then calls s26cx4f4 and am6xis38(a), loads four more tables
 * with Set from the locals, calls MultiplyValues with q47x15ar, and calls z97v5tp2 last. A7D_78
 * adds a constructor that chains to its parameterless one before setting c29za9hj. A7E_74 lets the
 * A7E constructor run in full before overriding a few fields and calling l48z7j1a.
 */
using System;

namespace ValleRa {
	// A-7D
	
    public class A7D : AircraftType
    {
        /// <summary>
        /// The locals a to l are consumed only by the init block at the end, and m only by
        /// ue842w53. They must be declared before those calls. q47x15ar must also be assigned
        /// before MultiplyValues reads it.
        /// </summary>
        public A7D()
        {
            w9o5ef07 = true;
            w644g5m0 = "A-7D";
            wnm1rm5c = "A-7D Corsair II";
            // A7E selects the USN member of this same nested enum instead.
            t88om52o = k3xs0is5.vw7djewh.USAF;
            // The pair here is 1970 and 1975. A7D_75 starts its pair at 1975 and A7D_78 at 1978,
            // each equal to the previous class's second value.
            pec09tgt = 1970;
            uw0oe8z6 = 1975;
            b14l5e81 = 4;
            c6729364 = false;
            g605l1zr = 17;
            dlv52w2o = 0.5;
            sy6vzg0w = 2;
            l5oxt2u5 = 2;
            u08123kp = 210;
            ro31v71p = true;
            cewt4ou1 = 3538.08;
            d20sgjj3 = 0.63;
            iy42w682 = 20;
            kz1s43f5 = 4;
            c54v95fv = 8;
            zata875b = "The A-7D is a version of A-7 for the USAF in close-air-support role.";
            u6gg61o8 = 8203.8;
            eis4v7kn = 4201.5;
            k476psbn = 66058.6;
            a7bc92r2 = 15274.7;
            z9h739y0 = 75685.8;
            v0841a62 = 34.84;
            z7q8kjgf = 11.81;
            fe1c96fk = 3.29;
            bx3qi928 = 7;
            vib415n6 = 309.67;
            hgm65956 = 0.94;
            bz3hv6ow = 0.94;
            x5rg5839 = 14210.0;
            // B57B leaves this unassigned; the A-7 classes use values from -0.0984 to -0.0996.
            ec747z2c = -0.0984;
            q79928iu = 4.4244;
            r0woeqkg = 0.0192;
            o6zflzr3 = -18.9697;
            xw1dte8r = -2.9066;
            b23w402q = -0.7869;
            p8219wey = -0.0049;
            n23cp5l8 = -0.2712;
            qq373n7n = 0.0297;
            pnh5m62g = 0.1818;
            u6414h5l = 0.0122;
            mw08l9bb = -1.1078;
            f14vv8c9 = 0.737;
            w18mf0k5 = 0.25;
            cl3v62d3 = 22.64;
            r4im22i9 = 216.53;
            lk2762l7 = 236.15;
            // Thirteen entries passed to am6xis38 after s26cx4f4 has run. The first six are
            // exactly 1, and the last three jump above 3.
            double[] a = new double[13] { 1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25 };
            j9164xrl = false;
            // Passed later as the MultiplyValues argument for r7y7k55s, so it must be set before
            // that call. A7E uses 66723.3 here.
            q47x15ar = 63387.2;
            // Cx0
            double[] b = new double[27] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0 };
            // Twelve entries ending in 0. They are loaded into r7y7k55s with literal first
            // arguments 0.1 and 0, and that table is then passed through MultiplyValues(q47x15ar).
            double[] d = new double[12] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
            // e and g are passed to dohq5x42.Set in the order g, e, i. So g takes the slot that
            // holds 609.6 or 0.1 in the literal Set calls, and e takes the slot that holds 0.
            double e = 0;
            double g = 0.1;
            // Thirteen entries for dohq5x42. The A-7 variants differ here only in the third
            // decimal of a few entries: for example, index 5 is 0.986 here and 0.987 in A7D_75 and
            // A7D_78.
            double[] i = new double[13] { 1, 1, 1, 1, 1, 0.986, 0.963, 0.935, 0.899, 0.899, 0.775, 0.775, 0.775 };
            double j = 0;
            double k = 0.1;
            // Identical in every A-7 class. Index 4 is exactly 1, with larger values before it and
            // smaller ones after.
            double[] l = new double[13] { 1.151, 1.142, 1.114, 1.066, 1, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312 };
            // Twenty-seven entries, the same length as b. It is loaded with the same first two
            // arguments (609.6, 0) as b, so both tables share one layout.
            double[] m = new double[27] { 0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.911, 0 };
            // This is the only table the constructor creates itself, and it is filled at once. The
            // other four tables get their Set calls near the end.
            ue842w53 = new ValleRa.Math.Table1D();
            ue842w53.Set(609.6, 0, m, false);
            // Four positions in two pairs mirrored across x (±3.35 and ±2.43), each pair sharing y
            // and z. A7D_75 and A7D_78 leave this array unassigned.
            d341mh1m = new ValleRa.Math.Vector3D[4];
            d341mh1m[0] = new ValleRa.Math.Vector3D(-3.35, -0.74, -0.366);
            d341mh1m[1] = new ValleRa.Math.Vector3D(3.35, -0.74, -0.366);
            d341mh1m[2] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.324);
            d341mh1m[3] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.324);

			// WEAPONS //////////////////////////////////////////////////////////
			
            uct3z70m = "Rocket_275";
            // B57B uses the same rocket name and the same 780 below, but 18 here.
            vm1vu162 = 19;
            ebl7eigx = 780;
            // The count in nouh0rv0 matches the number of vectors in t8v54ea1 in every class: 1
            // here and 4 in B57B.
            t1476ma0 = new string[1] { "20MM_M61A1" };
            nouh0rv0 = new int[1] { 1 };
            t8v54ea1 = new ValleRa.Math.Vector3D[1] { new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99) };
            thm4500b = 1030;

            // FUEL TANKS ///////////////////////////////////////////////////////
			
            yu79l45l = 2;
            // This is 40 here and in A7E, 50 in A7D_75 and A7E_74, and 60 in A7D_78. B57B does not
            // assign it.
            q02p6x0n = 40;

			// AUGER ////////////////////////////////////////////////////////////
			
            l27mlo9y = true;
            // Only the A-7D classes set this and l27mlo9y. The value rises from 213.2 here to
            // 285.76 in A7D_75 and 298.9 in A7D_78.
            h7w8kc5l = 213.2;
            w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
            // A single vector on the centre line (x = 0); B57B gives a mirrored pair instead.
            r5urwj9y = new ValleRa.Math.Vector3D[1] { new ValleRa.Math.Vector3D(0, -6.39, 0.23), };
            
            // INITS ////////////////////////////////////////////////////////////
            
            // A
            s26cx4f4();
            // Every constructor here calls am6xis38 with the thirteen-entry array a, directly
            // after s26cx4f4.
            am6xis38(a);
            
            // Alpha
            dohq5x42.Set(g, e, i, false);
            // Same argument pattern as the previous call: k in the first slot, j (0) in the
            // second, then the thirteen-entry l.
            bl7i5f38.Set(k, j, l, false);
            
            // Cx0
            u44n9482.Set(609.6, 0, b, false);
            
            // Cy0_from_a
            r7y7k55s.Set(0.1, 0, d, false);
            // Called after the Set that loads d into r7y7k55s, with q47x15ar already assigned near
            // the top.
            r7y7k55s.MultiplyValues(q47x15ar);
            
            // settings
            z97v5tp2();
        }
    }
    
    public class A7D_75 : AircraftType
    {
        /// <summary>
        /// Repeats the A7D setup almost verbatim, with these changes. It adds q41brd93, yl51ks39
        /// and he5pui85. It replaces the rocket and d341mh1m settings with the nca458y5 weapon
        /// arrays. It adds qc22upk8, qf3b757h, dc1rb396 and w60y2h0w to the auger group.
        /// </summary>
        public A7D_75()
        {
            w9o5ef07 = true;
            w644g5m0 = "A-7D_75";
            wnm1rm5c = "A-7D Corsair II";
            t88om52o = k3xs0is5.vw7djewh.USAF;
            pec09tgt = 1975;
            uw0oe8z6 = 1978;
            b14l5e81 = 4;
            q41brd93 = true;
            yl51ks39 = true;
            c6729364 = false;
            g605l1zr = 17;
            // This is 1.1 here, in A7E and in A7E_74, and 1.2 in A7D_78. A7D and B57B leave it
            // unassigned.
            he5pui85 = 1.1;
            dlv52w2o = 0.5;
            sy6vzg0w = 2;
            l5oxt2u5 = 2;
            u08123kp = 210;
            ro31v71p = true;
            cewt4ou1 = 3538.08;
            d20sgjj3 = 0.63;
            iy42w682 = 20;
            kz1s43f5 = 4;
            c54v95fv = 8;
            zata875b = "The A-7D in 1975 is upgraded with decoy dispensers and Maverick missiles.";
            u6gg61o8 = 8223.3;
            eis4v7kn = 4201.5;
            k476psbn = 66215.7;
            a7bc92r2 = 15311.0;
            z9h739y0 = 75865.7;
            v0841a62 = 34.84;
            z7q8kjgf = 11.81;
            fe1c96fk = 3.29;
            bx3qi928 = 7;
            vib415n6 = 309.67;
            hgm65956 = 0.94;
            bz3hv6ow = 0.94;
            x5rg5839 = 14210.0;
            ec747z2c = -0.0984;
            q79928iu = 4.4244;
            r0woeqkg = 0.0192;
            o6zflzr3 = -18.9697;
            xw1dte8r = -2.9066;
            b23w402q = -0.7869;
            p8219wey = -0.0049;
            n23cp5l8 = -0.2712;
            qq373n7n = 0.0297;
            pnh5m62g = 0.1818;
            u6414h5l = 0.0122;
            // This is -1.1090, against A7D's -1.1078; most neighbouring coefficients match A7D
            // exactly.
            mw08l9bb = -1.1090;
            f14vv8c9 = 0.737;
            w18mf0k5 = 0.25;
            cl3v62d3 = 22.64;
            r4im22i9 = 216.53;
            lk2762l7 = 236.15;
            double[] a = new double[13] { 1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.370, 3.250 };
            j9164xrl = false;
            q47x15ar = 63387.2;
            // Cx0
            double[] b = new double[27] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0 };
            double[] d = new double[12] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
            double e = 0;
            double g = 0.1;
            double[] i = new double[13] { 1, 1, 1, 1, 1, 0.987, 0.963, 0.935, 0.899, 0.899, 0.775, 0.775, 0.775 };
            double j = 0;
            double k = 0.1;
            double[] l = new double[13] { 1.151, 1.142, 1.114, 1.066, 1, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312 };
            double[] m = new double[27] { 0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.911, 0 };
            ue842w53 = new ValleRa.Math.Table1D();
            ue842w53.Set(609.6, 0, m, false);
            
            // WEAPONS //////////////////////////////////////////////////////////
            
            // AGM-65A
            nca458y5 = new string[2] { "AGM-65A", "AGM-45B" };
            // Counts per name in nca458y5: 2 + 2 = 4. This matches the four positions in i2trl4yd
            // and the four angles in g5yjt8xa. Every class here keeps those three arrays in step.
            o420678x = new int[2] { 2, 2 };
            // Two pairs mirrored across x, ±2.43 first and then ±3.35, in the same order as the
            // angles below.
            i2trl4yd = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(-2.43, 0.06, -0.35), new ValleRa.Math.Vector3D(2.43, 0.06, -0.35), new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997), new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997) };
            // All four angles are (0, -3, 0); only the middle component is non-zero.
            g5yjt8xa = new ValleRa.Math.Angles3D[] { new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0) };

            t1476ma0 = new string[1] { "20MM_M61A1" };
            nouh0rv0 = new int[1] { 1 };
            t8v54ea1 = new ValleRa.Math.Vector3D[1] { new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99) };
            thm4500b = 1030;

            // FUEL TANKS ///////////////////////////////////////////////////////

            yu79l45l = 2;
            q02p6x0n = 50;

            // AUGER ////////////////////////////////////////////////////////////

            l27mlo9y = true;
            h7w8kc5l = 285.76;
            // This is 6 here, in A7D_78 and in A7E_74, and 3 in A7E.
            qc22upk8 = 6;
            qf3b757h = new ValleRa.Math.Vector3D(0.358, -4.924, -0.546);
            dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
            w60y2h0w = true;
            w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
            r5urwj9y = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(0, -6.39, 0.23) };

            // INITS ////////////////////////////////////////////////////////////

            // A
            s26cx4f4();
            am6xis38(a);

            // Alpha
            dohq5x42.Set(g, e, i, false);
            bl7i5f38.Set(k, j, l, false);

            // Cx0
            u44n9482.Set(609.6, 0, b, false);

            // Cy0_from_a
            r7y7k55s.Set(0.1, 0, d, false);
            r7y7k55s.MultiplyValues(q47x15ar);

            // settings
            z97v5tp2();
        }
    }

    public class A7D_78 : AircraftType
    {
        /// <summary>
        /// Same sequence as A7D_75. The differences are several scalar values, a weapon block with
        /// one name and count 6, and the last entries of i and m.
        /// </summary>
        public A7D_78()
        {
            
            w9o5ef07 = true;
            w644g5m0 = "A-7D_78";
            wnm1rm5c = "A-7D Corsair II";
            t88om52o = k3xs0is5.vw7djewh.USAF;
            pec09tgt = 1978;
            uw0oe8z6 = 1981;
            // This is 3 here, 4 in the other A-7 classes and 1 in B57B.
            b14l5e81 = 3;
            q41brd93 = true;
            yl51ks39 = true;
            c6729364 = false;
            g605l1zr = 20;
            he5pui85 = 1.2;
            dlv52w2o = 0.5;
            sy6vzg0w = 2;
            l5oxt2u5 = 2;
            u08123kp = 210;
            ro31v71p = true;
            cewt4ou1 = 3538.08;
            d20sgjj3 = 0.63;
            iy42w682 = 20;
            kz1s43f5 = 4;
            c54v95fv = 8;
            zata875b = "The A-7D in 1978 is further upgraded with more advanced avionics.";
            u6gg61o8 = 8257.3;
            eis4v7kn = 4201.5;
            k476psbn = 66489.4;
            a7bc92r2 = 15374.3;
            z9h739y0 = 76179.4;
            v0841a62 = 34.84;
            z7q8kjgf = 11.81;
            fe1c96fk = 3.29;
            bx3qi928 = 7;
            vib415n6 = 309.67;
            hgm65956 = 0.94;
            bz3hv6ow = 0.94;
            x5rg5839 = 14210.0;
            ec747z2c = -0.0986;
            q79928iu = 4.4244;
            r0woeqkg = 0.0192;
            o6zflzr3 = -19.9179;
            xw1dte8r = -2.9066;
            b23w402q = -0.7869;
            p8219wey = -0.0049;
            n23cp5l8 = -0.2712;
            qq373n7n = 0.0297;
            pnh5m62g = 0.1818;
            u6414h5l = 0.0122;
            mw08l9bb = -1.1110;
            f14vv8c9 = 0.737;
            w18mf0k5 = 0.25;
            cl3v62d3 = 22.64;
            r4im22i9 = 216.53;
            lk2762l7 = 236.15;
            double[] a = new double[13] { 1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.370, 3.250 };
            j9164xrl = false;
            q47x15ar = 63387.2;
            // Cx0
            double[] b = new double[27] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0 };
            double[] d = new double[12] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
            double e = 0;
            double g = 0.1;
            // The last three entries are 0.776 where A7D_75 has 0.775.
            double[] i = new double[13] { 1, 1, 1, 1, 1, 0.987, 0.963, 0.935, 0.899, 0.899, 0.776, 0.776, 0.776 };
            double j = 0;
            double k = 0.1;
            double[] l = new double[13] { 1.151, 1.142, 1.114, 1.066, 1, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312 };
            // Identical to A7D_75's array except the second-to-last entry, which is 0.91 instead
            // of 0.911.
            double[] m = new double[27] { 0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.91, 0 };
            ue842w53 = new ValleRa.Math.Table1D();
            ue842w53.Set(609.6, 0, m, false);
            
            // WEAPONS //////////////////////////////////////////////////////////
            
            // AGM_65B
            nca458y5 = new string[1] { "AGM-65B" };
            // A count of 6 for the single name matches the six positions and six angles below.
            o420678x = new int[1] { 6 };
            i2trl4yd = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(-2.43, 0.06, -0.65), new ValleRa.Math.Vector3D(2.43, 0.06, -0.65), new ValleRa.Math.Vector3D(-1.99, 0.06, -0.23), new ValleRa.Math.Vector3D(1.99, 0.06, -0.23), new ValleRa.Math.Vector3D(-2.87, 0.06, -0.23), new ValleRa.Math.Vector3D(2.87, 0.06, -0.23) };
            // The third component is 0 for the first pair and ±90 for the rest. The entry at x =
            // -1.99 gets -90 and 1.99 gets 90, while x = -2.87 gets 90 and 2.87 gets -90. So each
            // mirrored pair carries opposite signs.
            g5yjt8xa = new ValleRa.Math.Angles3D[] { new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, -90), new ValleRa.Math.Angles3D(0, -3, 90), new ValleRa.Math.Angles3D(0, -3, 90), new ValleRa.Math.Angles3D(0, -3, -90) };

            t1476ma0 = new string[1] { "20MM_M61A1" };
            nouh0rv0 = new int[1] { 1 };
            t8v54ea1 = new ValleRa.Math.Vector3D[1] { new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99) };
            thm4500b = 1030;

            // FUEL TANKS ///////////////////////////////////////////////////////

            yu79l45l = 2;
            q02p6x0n = 60;

            // AUGER ////////////////////////////////////////////////////////////

            l27mlo9y = true;
            h7w8kc5l = 298.9;
            qc22upk8 = 6;
            qf3b757h = new ValleRa.Math.Vector3D(0.358, -4.924, -0.546);
            dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
            w60y2h0w = true;
            w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
            r5urwj9y = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(0, -6.39, 0.23) };

            // INITS ////////////////////////////////////////////////////////////

            // A
            s26cx4f4();
            am6xis38(a);

            // Alpha
            dohq5x42.Set(g, e, i, false);
            bl7i5f38.Set(k, j, l, false);

            // Cx0
            u44n9482.Set(609.6, 0, b, false);

            // Cy0_from_a
            r7y7k55s.Set(0.1, 0, d, false);
            r7y7k55s.MultiplyValues(q47x15ar);

            // settings
            z97v5tp2();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so every field and table above is set first,
        /// including the z97v5tp2 call. Only then does c29za9hj receive the argument, so z97v5tp2
        /// ran before c29za9hj had it.
        /// </summary>
        public A7D_78(int r2r173lg) : this()
        {
            
            w9o5ef07 = true;

            c29za9hj = r2r173lg;
        }
    }
    
    // A-7E
    
	public class A7E : AircraftType
	{
		/// <summary>
		/// Same layout as A7D_75, with these differences: the USN enum member, higher cewt4ou1 and
		/// q47x15ar values, a different m table and a different first name in nca458y5. It also
		/// sets no l27mlo9y or h7w8kc5l in the auger group.
		/// </summary>
		public A7E()
		{
            w9o5ef07 = true;
            w644g5m0 = "A-7E";
            wnm1rm5c = "A-7E Corsair II";
            t88om52o = k3xs0is5.vw7djewh.USN;
            pec09tgt = 1970;
            uw0oe8z6 = 1974;
            b14l5e81 = 4;
            c6729364 = false;
            // Assigned only in this class, so A7E_74 inherits it.
            s9n1509u = true;
            g605l1zr = 17;
            he5pui85 = 1.1;
            dlv52w2o = 0.5;
            sy6vzg0w = 2;
            l5oxt2u5 = 2;
            u08123kp = 210;
            ro31v71p = true;
            cewt4ou1 = 5307.12;
            d20sgjj3 = 0.66;
            iy42w682 = 20;
            kz1s43f5 = 4;
            c54v95fv = 8;
            zata875b = "The A-7E is a version of A-7 with advanced avionics and more powerful engine.";
            u6gg61o8 = 8412.5;
            eis4v7kn = 4552.7;
            k476psbn = 67739.1;
            a7bc92r2 = 15663.2;
            z9h739y0 = 77611.2;
            v0841a62 = 34.84;
            z7q8kjgf = 11.81;
            fe1c96fk = 3.29;
            bx3qi928 = 7;
            vib415n6 = 309.39;
            hgm65956 = 0.94;
            bz3hv6ow = 0.94;
            x5rg5839 = 14183.0;
            ec747z2c = -0.0996;
            q79928iu = 4.4244;
            r0woeqkg = 0.0192;
            o6zflzr3 = -19.9179;
            xw1dte8r = -2.9066;
            b23w402q = -0.7869;
            p8219wey = -0.0049;
            n23cp5l8 = -0.2712;
            qq373n7n = 0.0297;
            pnh5m62g = 0.1818;
            u6414h5l = 0.0122;
            mw08l9bb = -1.1204;
            f14vv8c9 = 0.737;
            w18mf0k5 = 0.25;
            cl3v62d3 = 22.64;
            r4im22i9 = 216.53;
            lk2762l7 = 236.15;
			double[] a = new double[13] { 1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25 };
            j9164xrl = false;
            // Higher than the 63387.2 used by the A7D classes, so the MultiplyValues call here
            // receives a different argument.
            q47x15ar = 66723.3;
			// Cx0
			double[] b = new double[27] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0 };
			double[] d = new double[12] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
			double e = 0;
			double g = 0.1;
			double[] i = new double[13] { 1, 1, 1, 1, 1, 0.987, 0.964, 0.935, 0.9, 0.9, 0.776, 0.776, 0.776 };
			double j = 0;
			double k = 0.1;
			double[] l = new double[13] { 1.151, 1.142, 1.114, 1.066, 1, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312 };
			// Unlike the A-7D arrays, this one dips at indices 11 and 12 (0.938, 0.936) before
			// returning to 0.94.
			double[] m = new double[27] { 0.909, 0.915, 0.921, 0.925, 0.929, 0.933, 0.935, 0.937, 0.939, 0.939, 0.939, 0.938, 0.936, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.938, 0.931, 0.923, 0.913, 0 };
			ue842w53 = new ValleRa.Math.Table1D();
			ue842w53.Set(609.6, 0, m, false);
            
            // WEAPONS //////////////////////////////////////////////////////////
            
            // AGM-12B
            nca458y5 = new string[2] { "AGM-12B", "AGM-45B" };
            o420678x = new int[2] { 2, 2 };
            i2trl4yd = new ValleRa.Math.Vector3D[] { new ValleRa.Math.Vector3D(-2.43, 0.06, -0.274), new ValleRa.Math.Vector3D(2.43, 0.06, -0.274), new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997), new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997) };
            g5yjt8xa = new ValleRa.Math.Angles3D[] { new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0), new ValleRa.Math.Angles3D(0, -3, 0) };
            
            t1476ma0 = new string[1] { "20MM_M61A1" };
            nouh0rv0 = new int[1] { 1 };
            t8v54ea1 = new ValleRa.Math.Vector3D[1] { new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99) };
            thm4500b = 1030;
			
            // FUEL TANKS ///////////////////////////////////////////////////////
			
            yu79l45l = 2;
            q02p6x0n = 40;
			
			// AUGER ////////////////////////////////////////////////////////////
			
            qc22upk8 = 3;
            qf3b757h = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
            dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
            w60y2h0w = true;
            w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
            r5urwj9y = new ValleRa.Math.Vector3D[1] { new ValleRa.Math.Vector3D(0, -6.39, 0.23), };
			
			// INITS ////////////////////////////////////////////////////////////
            
            // A
            s26cx4f4();
            am6xis38(a);
            
            // Alpha
            dohq5x42.Set(g, e, i, false);
            bl7i5f38.Set(k, j, l, false);
            
            // Cx0
            u44n9482.Set(609.6, 0, b, false);
            
            // Cy0_from_a
            r7y7k55s.Set(0.1, 0, d, false);
            r7y7k55s.MultiplyValues(q47x15ar);
            
            // settings
            z97v5tp2();
		}
	}

    public class A7E_74 : A7E
    {
        /// <summary>
        /// The A7E constructor runs in full first, tables and z97v5tp2 included. Any field not
        /// reassigned here keeps its A7E value, such as the description, tables and weapons. Of
        /// these assignments, only w644g5m0, pec09tgt, uw0oe8z6, q41brd93, yl51ks39, q02p6x0n and
        /// qc22upk8 change anything. The others repeat A7E's values.
        /// </summary>
        public A7E_74()
        {
            w9o5ef07 = true;
            w644g5m0 = "A-7E_74";
            pec09tgt = 1974;
            uw0oe8z6 = 1991;
            b14l5e81 = 4;
            q41brd93 = true;
            yl51ks39 = true;
            g605l1zr = 17;
            he5pui85 = 1.1;
            yu79l45l = 2;
            q02p6x0n = 50;
            qc22upk8 = 6;
            qf3b757h = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
            dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
            w60y2h0w = true;
            // Called after the overrides, so it runs with A7E_74's values in place. By contrast,
            // z97v5tp2 ran inside the A7E constructor before them.
            l48z7j1a();
        }
    }

    // B-57B
    
	public class B57B : AircraftType
	{
		/// <summary>
		/// Follows the same init sequence as the A-7 classes but builds no ue842w53 table and uses
		/// shorter b, d and i arrays. It sets fields the A-7 classes leave alone: sssd6fk5,
		/// wa1b1v7q, ji2hb9ge, xbg47mzc, fopq9a98 and jh44dx59. It leaves ec747z2c, ro31v71p and
		/// he5pui85 unassigned.
		/// </summary>
		public B57B()
		{
            w9o5ef07 = true;
            w644g5m0 = "B-57B";
            wnm1rm5c = "B-57B Canberra";
            t88om52o = k3xs0is5.vw7djewh.USAF;
            pec09tgt = 1954;
            uw0oe8z6 = 1968;
            b14l5e81 = 1;
            c6729364 = false;
            g605l1zr = 30;
            sssd6fk5 = true;
            dlv52w2o = 0.5;
            sy6vzg0w = 1;
            l5oxt2u5 = 1;
            u08123kp = 270;
            wa1b1v7q = 2;
            cewt4ou1 = 1727.8;
            d20sgjj3 = 0.85;
            iy42w682 = 25;
            kz1s43f5 = 4.5;
            c54v95fv = 12.86;
            zata875b = "The B-57B is the US Air Force night intruder version of the British Canberra bomber.";
            u6gg61o8 = 12288.5;
            eis4v7kn = 8251.9;
            k476psbn = 169204;
            a7bc92r2 = 82740.2;
            z9h739y0 = 316522.9;
            v0841a62 = 89.19;
            z7q8kjgf = 19.51;
            fe1c96fk = 4.71;
            bx3qi928 = 5;
            vib415n6 = 257.05;
            hgm65956 = 0.893;
            bz3hv6ow = 0.893;
            x5rg5839 = 13746.5;
            q79928iu = 5.2561;
            r0woeqkg = 0.0088;
            ji2hb9ge = 0.0129;
            o6zflzr3 = -12.8256;
            xw1dte8r = -2.3166;
            b23w402q = -0.2617;
            p8219wey = -0.001;
            n23cp5l8 = -0.3407;
            qq373n7n = 0.0056;
            pnh5m62g = 0.0599;
            u6414h5l = -0.0076;
            mw08l9bb = -0.3678;
            // Derived from fe1c96fk, which must be assigned first. With fe1c96fk = 4.71, this
            // gives -4.71 × 0.3 = -1.413.
            xbg47mzc = -fe1c96fk * 0.3;
            cl3v62d3 = 16;
            r4im22i9 = 95.3;
            lk2762l7 = 180.16;
			// Unlike the A-7 arrays, entries from index 8 onward rise sharply, reaching 19.825 at
			// index 11.
			double[] a = new double[13] { 1, 1, 1, 1, 1, 1, 0.957, 0.967, 1.746, 1.756, 6.637, 19.825, 15.731 };
            j9164xrl = false;
            q47x15ar = 64232.4;
			// Cx0
			double[] b = new double[26] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0 };
			// Eleven entries ending in 0, loaded into r7y7k55s the same way as the twelve-entry
			// A-7 arrays.
			double[] d = new double[11] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 0 };
            fopq9a98 = -0.1985;
			// e is non-zero here (0.64) and g is 0.12; the A-7 classes pass 0 and 0.1 in these
			// slots.
			double e = 0.64;
			double g = 0.12;
			// Only four entries, ending in 0, against thirteen in the A-7 classes.
			double[] i = new double[4] { 1, 0.966, 0.422, 0 };
            jh44dx59 = 0.0307;
			double j = 0;
			double k = 0.1;
			double[] l = new double[13] { 1.26, 1.244, 1.196, 1.115, 1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.266, 0.231, 0.201 };
            
            // WEAPONS //////////////////////////////////////////////////////////
            
            t1476ma0 = new string[1] { "20MM_M39" };
            // A count of 4 matching the four positions listed, which form two pairs mirrored
            // across x.
            nouh0rv0 = new int[1] { 4 };
            t8v54ea1 = new ValleRa.Math.Vector3D[4] {
            new ValleRa.Math.Vector3D(-4.62, 0.92, 0.25),
            new ValleRa.Math.Vector3D(4.62, 0.92, 0.25),
            new ValleRa.Math.Vector3D(-3.93, 1.08, 0.18),
            new ValleRa.Math.Vector3D(3.93, 1.08, 0.18)
            };
            thm4500b = 1160;
            
            // Four positions as in A7D, in two mirrored pairs (±8.39 and ±7.59) sharing y = -0.81.
            d341mh1m = new ValleRa.Math.Vector3D[4];
            d341mh1m[0] = new ValleRa.Math.Vector3D(-8.39, -0.81, -0.13);
            d341mh1m[1] = new ValleRa.Math.Vector3D(8.39, -0.81, -0.13);
            d341mh1m[2] = new ValleRa.Math.Vector3D(-7.59, -0.81, -0.03);
            d341mh1m[3] = new ValleRa.Math.Vector3D(7.59, -0.81, -0.03);
			
            uct3z70m = "Rocket_275";
            vm1vu162 = 18;
            ebl7eigx = 780;
            
            // FUEL TANKS ///////////////////////////////////////////////////////
			
            yu79l45l = 2;
            
			// AUGER ////////////////////////////////////////////////////////////
            
            w3p02u07 = new ValleRa.Math.Vector3D(9.655, -1.909, 0.767);
            // Two vectors mirrored across x, where the A-7 classes give a single vector at x = 0.
            r5urwj9y = new ValleRa.Math.Vector3D[2] { new ValleRa.Math.Vector3D(-3.1, -5.06, 0.005) 
            , new ValleRa.Math.Vector3D(3.1, -5.06, 0.005) };
			
			// INITS ////////////////////////////////////////////////////////////
            
            // A
            s26cx4f4();
            am6xis38(a);
            
            // Alpha
            dohq5x42.Set(g, e, i, false);
            bl7i5f38.Set(k, j, l, false);
            
            // Cx0
            u44n9482.Set(609.6, 0, b, false);
            
            // Cy0_from_a
            r7y7k55s.Set(0.1, 0, d, false);
            // Here the argument is 64232.4, set near the top of this constructor.
            r7y7k55s.MultiplyValues(q47x15ar);
            
            // settings
            z97v5tp2();
		}
	}
}
