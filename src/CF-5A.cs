/*
 * Configures the flight model and armament for a second aircraft family in one constructor.
 * Besides the fields shared with the CF104 classes, it builds two extra Table1D objects,
 * CLMaxAltTable and PylonAdjustmentTable. It also sets combat AOA, trim and bingo-fuel flags, two
 * guns with a spread, and a fixed gunsight. Order still matters: the moment scales must be
 * assigned before MultiplyValues, and UpdateDerivedValues is the last call. CF5A_atg inherits all
 * of this.
 */
using ValleRa;
using ValleRa.Math;

public class CF5A : Aircraft
{
    public CF5A()
    {
        specialAircraft = true;
		AircraftClass = "CF-5A";
        
        FullName = "CF-5A Freedom Fighter";
        Country = Nations.Country.CANADA;

        FromYear = 1968;
        UntilYear = 1981;
        Tier = 1;
        MaxAOAInCombat = 12;
        TrimLimit = 1;
        GearDragFactor = 0.5;
        FlapDragFactor = 2;
        SpeedBrakeDragFactor = 4;
        ApproachSpeed = 150;
        NeedFuelInBingoCalcs = true;
        FuelFlowRate = 1326.9;
        InletEfficiency = 0.96;
        MaxAOA = 19;
        ControlResponse = 4;
        MaximumG = 8.83;
        AircraftHistory = "The CF-5A (officially designated CF-116A) is a version of the F-5A built in Canada.";

        emptyWeight = 3938;
        MaxFuelWeight = 1763.6;
        structuralWeight = 29424.7;
        MaxOrdnanceWeight = 3686;
        GrossWeight = 32949.2;
        wingArea = 15.79;
        Wingspan = 7.86;
        MeanChord = 2.01;
        TailArm = 7.33;
        MassScale = 365.47;
        MaxDrag = 1.4;
        LiftCurveFactor = 0.943;
        ServiceCeiling = 15500;
        CruiseAltitude = 14630.4;
        Cm0 = -0.0394;
        CLAlpha = 5.9329;
        CD0 = 0.0175;
        CmQ = -46.1671;
        CmAlphaDot = -6.2348;
        CmAlpha = -1.252;
        ClBeta = -0.1558;
        ClP = -0.3461;
        ClR = 0.1102;
        CnBeta = 0.3529;
        CnP = 0.0318;
        CnR = -2.8609;
        OswaldEfficiency = 0.596;
        WaveDragFactor = 0.2;
        PitchInertia = 21.54;
        RollInertia = 232.05;
        YawInertia = 177.12;

        // CL holds 16 entries and goes to SetDragTable; CL2 also has 16 entries.
        double[] CL = new double[] { 1, 1, 1, 1, 1, 1, 1.014, 1.03, 1.048, 1.054, 2.571, 0.699, 2.629, 2.401, 2.244, 2.133 };
        wingAspectRatio = true;
        RollMomentScale = 38255.4;
        YawMomentScale = 26022.6;
        // CD has 29 entries ending in 0, the same length as the CLMaxAlt and pylonAdjustments
        // arrays below. All three are set with a first argument of 609.6.
        double[] CD = new double[] { 1, 0.913, 0.719, 0.561, 0.68, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.294, 0.259, 0.227, 0.2, 0.175, 0.154, 0.135, 0.118, 0.103, 0 };
        // Cm and Cl hold 17 entries each, ending in 0.
        double[] Cm = new double[] { 1, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 0 };
        double[] Cl = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.005, 0.739, 0.783, 0.829, 0.878, 0.927, 0.976, 0 };

        double AOA_CLMax = 0;
        double AOA_CLSlope = 0.1;

        double[] CL2 = new double[] { 1, 1, 1, 1, 1, 0.984, 0.96, 0.93, 0.894, 0.894, 0.675, 0.675, 0.675, 0.675, 0.675, 0.675 };
        double AOA2_CLMax = 0;
        double AOA2_CLSlope = 0.1;

        // CLMax goes to StabilityCoefficient, and CLMaxAlt goes to a separate table created just
        // below.
        double[] CLMax = new double[] { 1.249, 1.234, 1.187, 1.11, 1.0, 0.985, 0.978, 0.963, 0.963, 0.918, 0.792, 0.689, 0.598, 0.52, 0.454 };
        double[] CLMaxAlt = new double[] { 1.074, 1.082, 1.091, 1.101, 1.112, 1.124, 1.138, 1.152, 1.168, 1.185, 1.203, 1.223, 1.244, 1.266, 1.29, 1.315, 1.342, 1.37, 1.4, 1.4, 1.4, 1.4, 1.4, 1.4, 1.197, 0.997, 0.975, 0.946, 0 };
        // A new Table1D is created here before Set is called, whereas the inherited coefficient
        // tables are used directly.
        CLMaxAltTable = new Table1D();
        CLMaxAltTable.Set(609.6, 0, CLMaxAlt, false);

        // The last four entries are 0, following 0.833.
        double[] pylonAdjustments = new double[] { 0.923, 0.927, 0.929, 0.928, 0.93, 0.932, 0.932, 0.936, 0.937, 0.938, 0.937, 0.94, 0.94, 0.941, 0.943, 0.942, 0.942, 0.943, 0.941, 0.937, 0.93, 0.923, 0.914, 0.905, 0.833, 0, 0, 0, 0 };
        PylonAdjustmentTable = new Table1D();
        PylonAdjustmentTable.Set(609.6, 0, pylonAdjustments, false);

        MissileTypes = new string[] { "AIM-9B" };
        MissileCounts = new int[] { 2 };
        // Two stations, mirrored in x, matching MissileCounts of 2; the angles pair with them by
        // index, with roll values of 90 and -90.
        MissilePoints = new Vector3D[] {
            new Vector3D(-4.076, -0.961, -0.213),
            new Vector3D(4.076, -0.961, -0.213)
        };
        MissileAngles = new Angles3D[] {
            new Angles3D(0, -1, 90),
            new Angles3D(0, -1, -90)
        };

        // GunPods is 2, and both GunsPosition and GunPodPoint hold two mirrored entries, one for
        // each side of the centreline.
        GunTypes = new string[] { "20MM_M39" };
        GunPods = new int[] { 2 };
        GunsPosition = new Vector3D[] { 
            new Vector3D(-0.28, 6.16, 0.19),
            new Vector3D(0.28, 6.16, 0.19)
		};
        GunAmmo = 560;

		GunSpread = 0.6;

        SmokePoint = new Vector3D(3.9, -1.749, -0.216);
        GunPodPoint = new Vector3D[] { 
            new Vector3D(-0.28, -6.176, 0.227), 
            new Vector3D(0.28, -6.176, 0.227), 
        };

        bHasFixedGunsight = true;

        // Same order as the other classes: engines and drag table first, then the coefficient
        // tables.
        setEngines();
        SetDragTable(CL);

        LiftCoefficient.Set(AOA_CLSlope, AOA_CLMax, CL2, false);
        StabilityCoefficient.Set(AOA2_CLSlope, AOA2_CLMax, CLMax, false);

        PitchControlCoefficient.Set(609.6, 0, CD, false);
        RollControlCoefficient.Set(0.1, 0, Cm, false);
        // Applied after Set on the Cm table; RollMomentScale was assigned above.
        RollControlCoefficient.MultiplyValues(RollMomentScale);
        YawControlCoefficient.Set(0.1, 0, Cl, false);
        YawControlCoefficient.MultiplyValues(YawMomentScale);

        // Final call, made once every field and table has been set.
        UpdateDerivedValues();
    }
}
