/// <summary>
/// A MiG29SMT variant with a different store list. After the base constructor it switches c6729364
/// off and sets r976kzbt. It then replaces the names, the counts (4 + 2) and the six mirrored
/// positions, and calls l48z7j1a last. The int overload also stores the index.
/// </summary>
public class MiG29SMT_atg : MiG29SMT
{
    public MiG29SMT_atg()
    {
        w9o5ef07 = false;
        w644g5m0 = "MiG-29SMT_atg";
        c6729364 = false; // No need for another loading screen
        r976kzbt = "MiG-29SMT_atg";
        nca458y5 = new string[] { "AS-10", "AA-11B" }; // Guided Missles
        o420678x = new int[] { 4, 2 };
        i2trl4yd = new ValleRa.Math.Vector3D[6];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.16, -1.125, -0.37); // 84 inch spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(3.16, -1.125, -0.37);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-2.511, -0.67, -0.336);
        i2trl4yd[3] = new ValleRa.Math.Vector3D(2.511, -0.67, -0.336);
        i2trl4yd[4] = new ValleRa.Math.Vector3D(-3.73, -1.595, -0.322);
        i2trl4yd[5] = new ValleRa.Math.Vector3D(3.73, -1.595, -0.322);
        l48z7j1a();
    }

    public MiG29SMT_atg(int index) : this()
    {
        w9o5ef07 = false;
        c29za9hj = index;
    }
}
