/// <summary>
/// Cuts MiG29S down to four positions for one guided type, plus two extra mirrored d341mh1m points
/// carrying Rocket_57mm. The base constructor runs first, then bykk8gs2, then these assignments.
/// Any of these fields that either of those two left behind is therefore overwritten here.
/// </summary>
public class MiG29S_atg : MiG29S
{
    public MiG29S_atg()
    {
        w9o5ef07 = false;
        w644g5m0 = "MiG-29S_atg";
        c6729364 = false; // No need for another loading screen
        r976kzbt = "MiG-29C_atg";
        bykk8gs2(); // The aircraft don't need all the tweaks
        nca458y5 = new string[] { "AA-11" }; // Guided Missles
        o420678x = new int[] { 4 };
        i2trl4yd = new ValleRa.Math.Vector3D[4];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.73, -1.595, -0.322); // 84 inch spacing
        i2trl4yd[1] = new ValleRa.Math.Vector3D(3.73, -1.595, -0.322);
        i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.16, -1.125, -0.299);
        i2trl4yd[3] = new ValleRa.Math.Vector3D(3.16, -1.125, -0.299);
        d341mh1m = new ValleRa.Math.Vector3D[] { // Extra Hardpoints
            new ValleRa.Math.Vector3D(-2.51, -0.34, -0.42), // 19 inch spacing
            new ValleRa.Math.Vector3D(2.51, -0.34, -0.42)
        };
        uct3z70m = "Rocket_57mm";
        // Twice the 16 used by the MiG-21 variants, with ebl7eigx at 528.0 against their 276.0.
        vm1vu162 = 32;
        ebl7eigx = 528.0;

        l48z7j1a();
    }

    public MiG29S_atg(int index) : this()
    {
        w9o5ef07 = false;
        c29za9hj = index;
    }
}
