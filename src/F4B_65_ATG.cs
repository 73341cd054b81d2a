/*
 * Turns F4B_65 into a ground-attack loadout. The base constructor runs in full first, including
 * its table setup and InitializeMach2Parameters. This one then replaces the pylons with two slots,
 * adds rocket pods and a centerline bomb, and finishes with AfterConstructor.
 */
using ValleRa;
using ValleRa.Math;

public class F4B_65_ATG : F4B_65
{
    public F4B_65_ATG()
    {
        this.isAvailable = true;
        this.unitName = "F-4B_65_atg";
        this.isAirToAir = false;

        this.weaponNames = new string[] { "AGM-12B" };
        this.weaponCounts = new int[] { 2 };
        // Two pylon slots for the two AGM-12B, mirrored at x = ±2.05.
        this.pylonPositions = new Vector3D[2];
        this.pylonPositions[0] = new Vector3D(-2.05, 1.14, -1.56);
        this.pylonPositions[1] = new Vector3D(2.05, 1.14, -1.56);
        this.pylonAngles = new Angles3D[2];
        this.pylonAngles[0] = new Angles3D(0, -1.0, 0);
        this.pylonAngles[1] = new Angles3D(0, -1.0, 0);

        this.rocketPodPositions = new Vector3D[]{
            new Vector3D(-3.470, -1.330, -1.380),
            new Vector3D(3.470, -1.330, -1.380)
        };

        this.rocketName = "Rocket_275";
        this.rocketCount = 19;
        this.rocketRange = 390;
        this.bombNames = new string[] { "GP_MK4" };
        this.bombCounts = new int[] { 1 };
        this.centerlineBombs = true;
        // One centerline position, matching the single GP_MK4 count.
        this.bombPositions = new Vector3D[] { new Vector3D(0.0, -0.576, -1.37) };
        this.bombWeight = 750;

        this.AfterConstructor();
    }
}
