/*
 * Defines a later configuration as a standalone Aircraft subclass, repeating the full flight and
 * engine model rather than inheriting from F4B. It adds a jammer, radar warning, a refuel type and
 * rate, and AIM-7E in place of AIM-7D. Scalars are assigned first, the factor arrays sit in locals
 * until the Set calls at the end, and InitializeMach2Parameters is called last. There is no
 * AfterConstructor call here; F4B_65_ATG adds one after extending this constructor.
 */
using ValleRa;
using ValleRa.Math;

public class F4B_65 : Aircraft
{
    public F4B_65()
    {
        this.isAvailable = true;
        this.unitName = "F-4B_65";

        this.category = "F-4B Phantom II";
        this.service = Forces.Branch.USN;
        this.introductionYear = 1965;
        this.commonYear = 1967;
        this.numtype = 3;

        // These two flags are new relative to F4B. Of the flight scalars below, only
        // decelerationFactor, the weights and inertias, minDragCoefficient and zeroLiftPitchMoment
        // differ from F4B.
        this.hasJammer = true;
        this.hasRadarWarning = true;
        this.hydraulicLock = true;
        this.inflightRefueling = true;

        this.decelerationFactor = 0.9;
        this.speedBrakeDrag = 6.5;
        this.speedBrakeDeployTime = 0.5;
        this.flapDeployTime = 2;
        this.gearDeployTime = 4;
        this.flapTakeoffSpeed = 240;
        this.crew = 2;
        this.boundaryLayerControl = true;
        this.engineMaxFuelFlow = 3953.6000000000004;
        this.throttleResponse = 0.86;
        this.maxAngleOfAttack = 23;
        this.engineSpoolTime = 4.5;
        this.centerOfGravityOffset = -9.37;

        this.description = "The F-4B in 1965 is upgraded with 'Project Shoehorn' and equipped with ECM gears.";

        this.emptyWeight = 12541.1;
        this.internalFuelWeight = 6125.9;
        this.inertiaPitch = 117670.6;
        this.inertiaRoll = 24077.7;
        this.inertiaYaw = 134498.3;
        this.wingArea = 49.24;
        this.wingSpan = 11.79;
        this.meanAerodynamicChord = 4.89;
        this.maxLoadFactor = 8.5;
        this.maxSeaLevelSpeed = 404.79;
        this.maxLiftCoefficient = 2.095;
        this.oswaldEfficiency = 0.98;
        this.absoluteCeiling = 16764;
        this.serviceCeiling = 15849.6;
        this.minDragCoefficient = 0.0162;
        this.liftCurveSlope = 3.388;
        this.inducedDragFactor = 0.0206;
        this.pitchDamping = -15.0987;
        this.pitchMomentSlope = -1.9353;
        this.rollDamping = -0.496;
        this.yawDamping = -0.1021;
        this.pitchElevatorPower = -0.181;
        this.yawStability = 0.015;
        this.rollAileronPower = 0.0975;
        this.rollSideslipEffect = -0.0075;
        this.zeroLiftPitchMoment = -0.9027;
        this.rudderPower = 0.564;
        this.sideForceSlope = 0.23;
        this.controlSurfaceArea = 24.37;
        this.landingSpeed = 230;
        this.stallSpeed = 236.2;

        double[] afterburnerFactors = new double[] { 1, 1, 1, 1, 1, 1, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203, 2.154, 2.11, 2.031, 1.965, 1.905, 1.851, 1.802 };
        this.useOldPerformance = true;
        this.maxThrust = 151239.6;
        this.dryThrust = 88964.4;
        // With the 609.6 step passed to Set, index 10 (0.578) lands at 6096 and the final 0 at
        // 18288.
        double[] altitudeThrustFactors = new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0 };

        double[] maxThrustFactors = new double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0 };
        // Each thrust array has 23 entries at a 0.1 step from 0, the last being 0; they stay
        // ratios until MultiplyValues scales them.
        double[] dryThrustFactors = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0 };
        double liftStart = 0;
        double liftStep = 0.1;
        // Differs from the F4B lift table only in the 0.963, 0.922 and 0.689 values; the 22
        // entries cover 0 to 2.1 at the 0.1 step.
        double[] liftFactors = new double[] { 1, 1, 1, 1, 1, 1, 0.996, 0.963, 0.922, 0.922, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689 };
        double dragStart = 0;
        double dragStep = 0.1;
        double[] dragFactors = new double[] { 1.105, 1.099, 1.079, 1.046, 1, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215 };

        // The eight slots are indexed alike in pylonPositions and pylonAngles, and the 4 + 4
        // weapons fill them.
        this.weaponNames = new string[] { "AIM-9B", "AIM-7E" };
        this.weaponCounts = new int[] { 4, 4 };
        this.pylonPositions = new Vector3D[8];
        this.pylonPositions[0] = new Vector3D(-2.39, 0.93, -1.18);
        this.pylonPositions[1] = new Vector3D(2.39, 0.93, -1.18);
        this.pylonPositions[2] = new Vector3D(-1.71, 0.93, -1.18);
        this.pylonPositions[3] = new Vector3D(1.71, 0.93, -1.18);
        this.pylonPositions[4] = new Vector3D(-0.5, 3.37, -0.94);
        this.pylonPositions[5] = new Vector3D(0.5, 3.37, -0.94);
        this.pylonPositions[6] = new Vector3D(-1.08, -2.35, -0.97);
        this.pylonPositions[7] = new Vector3D(1.08, -2.35, -0.97);
        this.pylonAngles = new Angles3D[8];
        // Slots 0 and 3 take +90 on the third angle, and slots 1 and 2 take -90.
        this.pylonAngles[0] = new Angles3D(0.0, -1.0, 90.0);
        this.pylonAngles[1] = new Angles3D(0.0, -1.0, -90.0);
        this.pylonAngles[2] = new Angles3D(0.0, -1.0, -90.0);
        this.pylonAngles[3] = new Angles3D(0.0, -1.0, 90.0);
        this.pylonAngles[4] = new Angles3D(2.0, 0.0, 47.0);
        this.pylonAngles[5] = new Angles3D(-2.0, 0.0, 43.0);
        this.pylonAngles[6] = new Angles3D(0.0, 2.0, 50.0);
        this.pylonAngles[7] = new Angles3D(0.0, 2.0, 40.0);

        this.radarName = "APQ-72";
        this.radarRange = 35188.000;

        // refuelType and refuelRate are assigned here but not in F4B.
        this.refuelType = 2;
        this.refuelRate = 30;
        // The drop tank and both guns keep the same positions as in F4B.
        this.dropTankPosition = new Vector3D(5.838, -4.681, -0.395);
        this.gunPositions = new Vector3D[]{
            new Vector3D(-0.650, -5.330, -0.580),
            new Vector3D(0.650, -5.330, -0.580)
        };

        // Runs after every position field is set, before the factor tables are loaded.
        this.InitializeBaseLocationData();

        this.SetAfterburnerFactors(afterburnerFactors);
        this.liftFactorTable.Set(liftStep, liftStart, liftFactors, false);
        this.dragFactorTable.Set(dragStep, dragStart, dragFactors, false);

        this.altitudeThrustTable.Set(609.6, 0, altitudeThrustFactors, false);
        this.maxThrustTable.Set(0.1, 0, maxThrustFactors, false);
        // Scales after Set, using maxThrust from above: 2.105 × 151239.6 ≈ 318359.4.
        this.maxThrustTable.MultiplyValues(this.maxThrust);
        this.dryThrustTable.Set(0.1, 0, dryThrustFactors, false);
        // The dry table is scaled the same way: 1.006 × 88964.4 ≈ 89498.2.
        this.dryThrustTable.MultiplyValues(this.dryThrust);

        // Called once all tables hold scaled values.
        this.InitializeMach2Parameters();
    }
}
