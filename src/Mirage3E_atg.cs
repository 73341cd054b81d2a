public class Mirage3E_atg : Mirage3E
{
    public Mirage3E_atg() : base()
    {
        w9o5ef07 = true;
        w644g5m0 = "Mirage3E_atg";
        c6729364 = false; // No need for another loading screen
        nca458y5 = new string[] { "AS-30" }; // Guided Missles
        o420678x = new int[] { 1 };
        // The three-station set from base() becomes a single station. g5yjt8xa is replaced too, so
        // it keeps one entry per station.
        i2trl4yd = new ValleRa.Math.Vector3D[1];
        i2trl4yd[0] = new ValleRa.Math.Vector3D(0.00, -0.97, -1.14);
        g5yjt8xa = new ValleRa.Math.Angles3D[] { new ValleRa.Math.Angles3D(0, -3, 0) };
        d341mh1m = new ValleRa.Math.Vector3D[] { // For extra hardpoints
            new ValleRa.Math.Vector3D(-2.153, -1.020, -1.057), // +/-6.0 degree offset, 23 inch spacing
            new ValleRa.Math.Vector3D(2.153, -1.020, -1.057),
        };
        uct3z70m = "Rocket_68mm";
        vm1vu162 = 18; // 18 per pack
        l48z7j1a();
    }
}
