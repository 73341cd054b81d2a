/*
 * Configures another CF-104 variant in one constructor. It follows the same order as the other
 * variants: scalar fields, local tables, inherited table calls, and UpdateDerivedValues last. It
 * derives from Aircraft directly, so nothing carries over from CF104_72. The differences from
 * CF104_72 are Tier 1, AIM-9N missiles, an RWR value, and small changes to Cm0, ClBeta, CnR and
 * the CL2 entries. The year range starts the year after CF104_72's range ends. CF104_76_atg builds
 * on this class.
 */
using ValleRa;
using ValleRa.Math;

public class CF104_76 : Aircraft
{
    public CF104_76()
    {
        specialAircraft = true;
		AircraftClass = "CF-104_76";
		
		FullName = "CF-104 Starfighter";
        Country = Nations.Country.CANADA;

        FromYear = 1976;
        UntilYear = 1984;
        Tier = 1;

        QnH = true;
        SLstart = true;
        HasDragChute = true;
        GearDragFactor = 0.5;
        FlapDragFactor = 2;
        SpeedBrakeDragFactor = 2;
        ApproachSpeed = 180;
        FuelFlowRate = 2151.88;
        InletEfficiency = 0.84;
        MaxAOA = 20;
        ControlResponse = 4;
        MaximumG = 9.99;

        AircraftHistory = "The CF-104 in 1976 is upgraded with RWR gear.";

        emptyWeight = 6478.3;
        MaxFuelWeight = 2627.3;
        structuralWeight = 69627.5;
        MaxOrdnanceWeight = 4216.1;
        GrossWeight = 70884.3;
        wingArea = 18.22;
        Wingspan = 6.69;
        MeanChord = 2.91;
        TailArm = 7.33;
        MassScale = 386.06;
        MaxDrag = 2.2;
        LiftCurveFactor = 1.03;
        ServiceCeiling = 15392.4;
        CruiseAltitude = 12192;
        Cm0 = -0.0309;
        CLAlpha = 3.8535;
        CD0 = 0.0173;
        CmQ = -41.5432;
        CmAlphaDot = -3.5081;
        CmAlpha = -0.8141;
        ClBeta = -0.0007;
        ClP = -0.2851;
        ClR = 0.0237;
        CnBeta = 0.0671;
        CnP = -0.03;
        CnR = -2.3266;
        OswaldEfficiency = 0.66;
        WaveDragFactor = 0.158;
        PitchInertia = 23.97;
        RollInertia = 273.02;
        YawInertia = 177.12;

        // 24 entries, the same values as CF104_72's CL; passed to SetDragTable.
        double[] CL = new double[] { 1, 1, 1, 1, 1, 1, 1.016, 1.031, 1.047, 1.047, 3.551, 0.814, 2.682, 2.462, 2.311, 2.195, 2.097, 2.016, 1.952, 1.893, 1.838, 1.786, 1.741, 1.698 };
		wingAspectRatio = true;
        RollMomentScale = 70281.9;
        YawMomentScale = 44482.2;
        // CD has 29 entries ending in 0 and feeds PitchControlCoefficient.
        double[] CD = new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.14, 0 };
        // Cm and Cl hold 25 entries each, ending in 0, and feed the roll and yaw control tables.
        double[] Cm = new double[] { 1, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 4.571, 0 };
        double[] Cl = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 0 };

        double AOA_CLMax = 0;
        double AOA_CLSlope = 0.1;
        // Differs from CF104_72's CL2 only in a few entries near the start; it goes to
        // LiftCoefficient.
        double[] CL2 = new double[] { 1, 1, 1, 1, 1, 0.996, 0.969, 0.936, 0.895, 0.895, 0.743, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682, 0.682 };
        double AOA2_CLMax = 0;
        double AOA2_CLSlope = 0.1;

        double[] CLMax = new double[] { 1.268, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285 };

        // The missile type changes while the four station points and angles stay as in the earlier
        // variants.
        MissileTypes = new string[] { "AIM-9N" };
        MissileCounts = new int[] { 4 };

        MissilePoints = new Vector3D[] {
            new Vector3D(-3.51, -1.18, -0.51),
            new Vector3D(3.51, -1.18, -0.51),
            new Vector3D(-0.25, 2.15, -1.15),
            new Vector3D(0.25, 2.15, -1.15)
        };
        MissileAngles = new Angles3D[] {
            new Angles3D(0, 0,  90),
            new Angles3D(0, 0, -90),
            new Angles3D(0,-3,  0),
            new Angles3D(0,-3,  0)
        };

        // The single gun entries line up by index across GunTypes, GunPods and GunsPosition.
        GunTypes = new string[] { "20MM_M61A1" };
        GunPods = new int[] { 1 };
        GunsPosition = new Vector3D[] { new Vector3D(-0.53, 5.35, -0.57) };
        GunAmmo = 725;

        // Only this CF-104 variant sets RWR.
        RWR = 2;

        SmokePoint = new Vector3D(3.328, -2.346, -0.496);
        GunPodPoint = new Vector3D[] { new Vector3D(0, -6.19, 0.33) };

        // setEngines and SetDragTable run before the coefficient tables.
        setEngines();
        SetDragTable(CL);

        LiftCoefficient.Set(AOA_CLSlope, AOA_CLMax, CL2, false);
        StabilityCoefficient.Set(AOA2_CLSlope, AOA2_CLMax, CLMax, false);

        PitchControlCoefficient.Set(609.6, 0, CD, false);
        RollControlCoefficient.Set(0.1, 0, Cm, false);
        // Runs after Set on the Cm table; RollMomentScale must already be assigned, as it is
        // above.
        RollControlCoefficient.MultiplyValues(RollMomentScale);
        YawControlCoefficient.Set(0.1, 0, Cl, false);
        YawControlCoefficient.MultiplyValues(YawMomentScale);

        // Last step, after every value above is in place.
        UpdateDerivedValues();
    }
}
