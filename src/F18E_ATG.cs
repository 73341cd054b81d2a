/*
 * Sets up an air-to-ground loadout on top of F18E: two weapon types and eight pylon slots with
 * matching positions and angles, then a call to AfterConstructor. The serial constructor chains to
 * the parameterless one, so every field set here and the AfterConstructor call are done before the
 * serial is stored.
 */
using ValleRa;
using ValleRa.Math;

public class F18E_ATG : F18E
{
    public F18E_ATG()
    {
        this.isAvailable = true;
        this.unitName = "F-18E_atg";
        this.isAirToAir = false;
        // Counts 6 and 2 total 8, the same as the number of pylon slots below.
        this.weaponNames = new string[] { "AGM-65F", "AIM-9M" };
        this.weaponCounts = new int[] { 6, 2 };
        this.pylonPositions = new Vector3D[8];
        this.pylonPositions[0] = new Vector3D(-4.524, -1.412, -0.463);
        this.pylonPositions[1] = new Vector3D(4.524, -1.412, -0.463);
        this.pylonPositions[2] = new Vector3D(-3.631, -0.472, -0.7);
        this.pylonPositions[3] = new Vector3D(3.631, -0.472, -0.7);
        this.pylonPositions[4] = new Vector3D(-2.4, -0.464, -0.667);
        this.pylonPositions[5] = new Vector3D(2.4, -0.464, -0.667);
        this.pylonPositions[6] = new Vector3D(-6.826, -1.74, 0.0261);
        this.pylonPositions[7] = new Vector3D(6.826, -1.74, 0.0261);
        this.pylonAngles = new Angles3D[8];
        this.pylonAngles[0] = new Angles3D(-4.0, -1.5, 0.0);
        this.pylonAngles[1] = new Angles3D(4.0, -1.5, 0.0);
        this.pylonAngles[2] = new Angles3D(-4.0, -1.5, 0.0);
        this.pylonAngles[3] = new Angles3D(4.0, -1.5, 0.0);
        this.pylonAngles[4] = new Angles3D(-4.0, -1.5, 0.0);
        this.pylonAngles[5] = new Angles3D(4.0, -1.5, 0.0);
        // Slots 6 and 7 are the outermost pair, and the only ones with a nonzero third angle: +90
        // and -90.
        this.pylonAngles[6] = new Angles3D(0.0, -1.5, 90.0);
        this.pylonAngles[7] = new Angles3D(0.0, -1.5, -90.0);
        this.pylonOverrides = null;

        this.AfterConstructor();
    }

    public F18E_ATG(int serial)
        : this()
    {
        this.isAvailable = true;
        this.serial = serial;
    }
}
