public class MiG29S : MiG29C
{
    /// <summary>
    /// Runs after the MiG29C constructor, so these fields replace the base values.
    /// </summary>
    public MiG29S()
    {
        w9o5ef07 = true;
        w644g5m0 = "MiG-29S"; // Base filename
        wnm1rm5c = "MiG-29S 'Fulcrum-C'"; // Displayed name
        t88om52o = ValleRa.k3xs0is5.vw7djewh.RUSSIA_NEW; // Country of precedence
        pec09tgt = 1994; // Year introduced
        uw0oe8z6 = 2015; // Year retired
        b14l5e81 = 2; // 0 (Single-seat), 1 (2-seat), or 2 (3-seat)
        z30qcb1s = 1.5;
        u08123kp = 240.0; // Minimum speed for high-alpha
        cewt4ou1 = 2400.0; // Top speed for high-alpha
        r976kzbt = "MiG-29C"; // RWR ID 

        zata875b = "The MiG-29S is a multi-stage update to MiG-29 with improved avionics.";

        nca458y5 = new string[] { "AA-11", "AA-12" }; // Guided Missles
        // The counts sum to 6, matching the six points in i2trl4yd.
        o420678x = new int[] { 4, 2 }; // Guided Missles
        i2trl4yd = new ValleRa.Math.Vector3D[6];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.73, -1.595, -0.322); // 84 inch spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(3.73, -1.595, -0.322);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.16, -1.125, -0.299);
        i2trl4yd[3] = new ValleRa.Math.Vector3D(3.16, -1.125, -0.299);
        i2trl4yd[4] = new ValleRa.Math.Vector3D(-2.51, -0.465, -0.395);
        i2trl4yd[5] = new ValleRa.Math.Vector3D(2.51, -0.465, -0.395);
        // One flag for each point in i2trl4yd, so both arrays have 6 entries.
        jqj8liz4 = new bool[6] { true, true, true, true, true, true };

        j852qetk = "N019M"; // Radar
        oub5v74f = 80000.0; // radius
        qn916v55 = 2; // HOTAS
        q02p6x0n = 60.0; // HUD
        rp7eu7b4 = 1; // HMS
        l48z7j1a();
    }

    /// <summary>
    /// Runs the parameterless constructor first, then stores the index.
    /// </summary>
    public MiG29S(int index) : this()
    {
        w9o5ef07 = true;
        c29za9hj = index;
    }
}
