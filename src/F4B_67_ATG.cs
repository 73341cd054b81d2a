/*
 * Extends F4B_67, whose constructor runs to completion first, with a ground-attack loadout: four
 * pylon slots, a centerline bomb and a final AfterConstructor call.
 */
using ValleRa;
using ValleRa.Math;

public class F4B_67_ATG : F4B_67
{
    public F4B_67_ATG()
    {
        this.isAvailable = true;
        this.unitName = "F-4B_67_atg";
        this.isAirToAir = false;

        // Counts 2 + 2 match the four slots; slots 0 and 1 sit at x = ±2.05, and slots 2 and 3 at
        // ±3.47.
        this.weaponNames = new string[] { "AGM-12B", "AGM-45A" };
        this.weaponCounts = new int[] { 2, 2 };
        this.pylonPositions = new Vector3D[4];
        this.pylonPositions[0] = new Vector3D(-2.05, 1.14, -1.56);
        this.pylonPositions[1] = new Vector3D(2.05, 1.14, -1.56);
        this.pylonPositions[2] = new Vector3D(-3.47, -1.23, -1.48);
        this.pylonPositions[3] = new Vector3D(3.47, -1.23, -1.48);
        this.pylonAngles = new Angles3D[4];
        this.pylonAngles[0] = new Angles3D(0, -1.0, 0);
        this.pylonAngles[1] = new Angles3D(0, -1.0, 0);
        this.pylonAngles[2] = new Angles3D(0, -1.0, 0);
        this.pylonAngles[3] = new Angles3D(0, -1.0, 0);

        this.bombNames = new string[] { "GP_MK4" };
        this.bombCounts = new int[] { 1 };
        this.centerlineBombs = true;
        // A single centerline position for the one GP_MK4.
        this.bombPositions = new Vector3D[] { new Vector3D(0.0, -0.576, -1.37) };
        this.bombWeight = 750;

        this.AfterConstructor();
    }
}
