/// <summary>
/// A MiG29K variant with a different store list. The base constructor runs first, then these fields
/// replace its store names, counts and positions before l48z7j1a is called on the final values. The
/// int overload runs all of that, then stores the index.
/// </summary>
public class MiG29K_atg : MiG29K
{
    public MiG29K_atg()
    {
        w9o5ef07 = false;
        w644g5m0 = "MiG-29K_atg";
        c6729364 = false; // No need for another loading screen
        r976kzbt = "MiG-29K";
        nca458y5 = new string[] { "AS-10", "AA-11B" }; // Guided Missles
        o420678x = new int[] { 6, 2 };
        // Eight positions in four pairs mirrored in x, matching the counts above (6 + 2 = 8).
        i2trl4yd = new ValleRa.Math.Vector3D[8];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-4.223, -2.226, -0.394); // 101.4 inch spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(4.223, -2.226, -0.394);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.592, -1.662, -0.387);
        i2trl4yd[3] = new ValleRa.Math.Vector3D(3.592, -1.662, -0.387);
        i2trl4yd[4] = new ValleRa.Math.Vector3D(-2.673, -0.904, -0.343);
        i2trl4yd[5] = new ValleRa.Math.Vector3D(2.673, -0.904, -0.343);
        i2trl4yd[6] = new ValleRa.Math.Vector3D(-4.842, -2.561, -0.378);
        i2trl4yd[7] = new ValleRa.Math.Vector3D(4.842, -2.561, -0.378);
        l48z7j1a();
    }

    public MiG29K_atg(int index) : this()
    {
        w9o5ef07 = false;
        c29za9hj = index;
    }
}
