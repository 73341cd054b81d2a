/*
 * Defines five aircraft types, each a subclass of the global Aircraft class, and all of their work
 * happens in the constructor: it assigns identity, handling, mass, aerodynamic-coefficient and
 * loadout fields inherited from the base, then turns local factor arrays into lookup tables. Every
 * constructor follows one fixed order: scalar fields first, then InitTables, SetDragMachFactors,
 * the Set calls on the lift, pitch and thrust tables, scaling of the thrust-by-Mach table by
 * maxThrust, and InitEWS last. The A-7 variants also create and fill their own
 * altitudeEfficiencyTable before InitTables runs. The classes share no state; any field a
 * constructor does not assign keeps whatever the base class gives it.
 */
using System;
using ValleRa.Math;
using Object = System.Object;

namespace ValleRa
{
    /// <summary>
    /// Two-engine variant with no gun section. Its weapon fields cover only special weapons and
    /// rocket pods, so gunTypes, gunCounts, gunPositions and gunAmmo are left to the base class.
    /// </summary>
    public class A6E : global::Aircraft
    {
        public A6E()
        {
            hasPlayerType = true;
            name = ("A-6E");
            fullName = ("A-6E Intruder");
            country = (Aircrafts.Countries.USN);

            // Both years are cast from int literals. A6E_79 below reuses the same fullName with
            // later years (1979 and 1997), so name, not fullName, is the field that tells the two
            // apart.
            firstFlightYear = (int)(1972);
            startYear = (int)(1981);

            nation = (3);
            carrierType = (false);
            catapult = (true);

            stallAngle = (20.0);
            wheelBrakeFactor = (0.5);
            flapsTime = (2.0);
            gearTime = (2.0);
            maxSpeedFlaps = (270.0);
            engineCount = (2);
            hasAirbrake = (true);
            ferryRange = (4422.6);
            cruiseMach = (0.82);
            maxAngleOfAttack = (21.0);
            controlResponseTime = (4.0);
            maxRollAcceleration = (10.4);

            description = ("The A-6E is a version of A-6 with improved avionics.");

            emptyMass = (12078.0);
            fuelMass = (7152.5);
            maxTakeOffMass2 = (105836.9);
            maxLandingMass = (55724.1);
            yawInertia = (205504.7);
            wingArea = (49.14);
            wingspan = (16.15);
            meanChord = (3.31);
            maxGLoad = (6.5);
            maxSpeed = (288.79);
            maxSpeedEver = (0.86);
            criticalMach = (0.86);
            serviceCeiling = (13594.0);

            cm0 = (-0.0236);
            clAlpha = (5.2136);
            cd0 = (0.0144);
            cmq = (-20.6119);
            cmAlphaDot = (-3.8637);
            cmAlpha = (-0.5185);
            clBeta = (-0.0203);
            clp = (-0.3644);
            clr = (0.0112);
            cnBeta = (0.1028);
            cnp = (-0.0124);
            cnr = (-0.7233);
            oswaldFactor = (0.6);
            aerodynamicCenter = (0.25);
            maxLiftAngle = (18.53);
            cornerSpeed = (270.14);
            minTemperature = (236.15);

            // Thirteen drag multipliers. This local only takes effect when SetDragMachFactors
            // receives it after InitTables. The first six entries are 1.0, so over that part of
            // the table drag is left unchanged, and the last four jump above 2.7.
            double[] dragMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.951, 0.946, 2.763, 13.966, 8.849, 14.398 };
            hasAfterburner = (false);
            // maxThrust is used twice: once as a field, and once as the factor in
            // thrustMachTable.MultiplyValues below. Editing it therefore rescales every
            // thrust-by-Mach entry as well.
            maxThrust = (82737.0);
            // 26 entries. Set receives 609.6 in the argument position where the lift and pitch
            // calls pass their step local, and 0.0 where they pass their start local. With that
            // layout the last entry, 0.0, sits at 25 × 609.6 = 15240.0.
            double[] thrustAltitudeFactors = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.506, 0.467, 0.419, 0.374, 0.333, 0.295, 0.26, 0.223, 0.191, 0.163, 0.139, 0.118, 0.099, 0.0 };
            // 11 entries, set with 0.1 as step and 0.0 as start, so the final 0.0 sits at 1.0.
            // After MultiplyValues, the entry at index 9 (1.16) becomes 1.16 × 82737.0 = 95974.92.
            double[] thrustMachFactors = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 0.0 };
            // liftMachStep and liftMachStart are passed to liftMachTable.Set as its first and
            // second arguments, in that order. Swapping them would place a 0.0 step in the first
            // position.
            double liftMachStart = 0.0;
            double liftMachStep = 0.1;
            // 13 entries at step 0.1 from 0.0, so the table reaches 1.2. The last three entries
            // all repeat 0.624, and index 9 repeats index 8.
            double[] liftMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 0.985, 0.957, 0.922, 0.878, 0.878, 0.624, 0.624, 0.624 };
            double pitchMachStart = 0.0;
            double pitchMachStep = 0.1;
            // Same step and start layout as the lift table. Entries climb from 0.937 to 1.0 at
            // index 4, hold there through index 6, then fall to 0.591 at index 12.
            double[] pitchMachFactors = new double[] { 0.937, 0.941, 0.952, 0.971, 1.0, 1.0, 1.0, 0.992, 0.976, 0.961, 0.937, 0.78, 0.591 };

            // specialWeaponCounts runs parallel to specialWeapons. In every class here, the length
            // of specialWeaponPositions equals the sum of the counts: one type with a count of 2
            // gives 2 positions.
            specialWeapons = new string[] { "AGM-45A" };
            specialWeaponCounts = new int[] { 2 };
            specialWeaponPositions = new Vector3D[2];
            // The left and right stations differ only in the sign of the first component.
            specialWeaponPositions[0] = new Vector3D(-2.55, -0.3699999999999999, -0.65);
            specialWeaponPositions[1] = new Vector3D(2.55, -0.3699999999999999, -0.65);
            // Two pods mirrored in the same way, each described by rocketType, rocketsPerPod (19)
            // and rocketPodMass below.
            rocketPodPositions = new Vector3D[2];
            rocketPodPositions[0] = new Vector3D(-3.77, -0.9599999999999997, -0.54);
            rocketPodPositions[1] = new Vector3D(3.77, -0.9599999999999997, -0.54);
            rocketType = ("Rocket_275");
            rocketsPerPod = (19);
            rocketPodMass = (390.0);
            landingGearType = (2);
            countermeasureLoad = (50.0);
            countermeasureDispenserCount = (6);
            tailhookPosition = new Vector3D(0.12, -5.16, -0.24);
            externalCameraOffset = new Vector3D(2.59, 0.0, -9.66);
            hasRefuelingProbe = (true);
            refuelingProbePosition = new Vector3D(8.5, -3.226, 0.271);
            // One nozzle position per engine, matching the engineCount of 2 set above.
            engineNozzlePositions = new Vector3D[2];
            engineNozzlePositions[0] = new Vector3D(-1.13, -3.0700000000000003, -0.16);
            engineNozzlePositions[1] = new Vector3D(1.13, -3.0700000000000003, -0.16);

            // InitTables runs after every scalar field is assigned and before any table is filled.
            // The Set calls that follow write into liftMachTable, pitchMachTable,
            // thrustAltitudeTable and thrustMachTable, none of which this constructor creates
            // itself.
            InitTables();
            SetDragMachFactors(dragMachFactors);
            liftMachTable.Set(liftMachStep, liftMachStart, liftMachFactors, false);
            pitchMachTable.Set(pitchMachStep, pitchMachStart, pitchMachFactors, false);
            thrustAltitudeTable.Set(609.6, 0.0, thrustAltitudeFactors, false);
            thrustMachTable.Set(0.1, 0.0, thrustMachFactors, false);
            // MultiplyValues scales whatever the table holds at this point, so it has to come
            // after the Set that loads thrustMachFactors. thrustAltitudeTable is not scaled and
            // stays plain factors.
            thrustMachTable.MultiplyValues(maxThrust);
            // InitEWS is called last, after every loadout field, including countermeasureLoad and
            // countermeasureDispenserCount, has been assigned.
            InitEWS();
        }
    }

    /// <summary>
    /// Shares A6E's layout with these differences: heavier empty, take-off and landing masses,
    /// fuelConsumptionFactor 1.1, two extra flags, a different special weapon mounted lower, a
    /// larger countermeasureLoad, and small changes to three coefficients and two tables.
    /// </summary>
    public class A6E_79 : global::Aircraft
    {
        public A6E_79()
        {
            hasPlayerType = true;
            name = ("A-6E_79");
            fullName = ("A-6E Intruder");
            country = (Aircrafts.Countries.USN);

            firstFlightYear = (int)(1979);
            startYear = (int)(1997);

            nation = (3);
            // Among the two A-6 classes, only this one sets mainMissionSystemNoAA and
            // hasImprovedSensors. A6E leaves both at their base value.
            mainMissionSystemNoAA = true;
            hasImprovedSensors = true;
            carrierType = (false);
            catapult = (true);

            stallAngle = (20.0);
            // A6E never assigns fuelConsumptionFactor, so only this variant overrides it.
            fuelConsumptionFactor = 1.1;
            wheelBrakeFactor = (0.5);
            flapsTime = (2.0);
            gearTime = (2.0);
            maxSpeedFlaps = (270.0);
            engineCount = (2);
            hasAirbrake = (true);
            ferryRange = (4422.6);
            cruiseMach = (0.82);
            maxAngleOfAttack = (21.0);
            controlResponseTime = (4.0);
            maxRollAcceleration = (10.4);

            description = ("The A-6E in 1979 is upgraded with Target Recognition & Attack Multi-sensor (TRAM).");

            // Empty mass is 12727.6 against A6E's 12078.0. maxTakeOffMass2, maxLandingMass and
            // yawInertia also rise, while fuelMass stays at 7152.5.
            emptyMass = (12727.6);
            fuelMass = (7152.5);
            maxTakeOffMass2 = (111529.2);
            maxLandingMass = (58721.2);
            yawInertia = (216557.5);
            wingArea = (49.14);
            wingspan = (16.15);
            meanChord = (3.31);
            maxGLoad = (6.5);
            maxSpeed = (288.79);
            maxSpeedEver = (0.86);
            criticalMach = (0.86);
            serviceCeiling = (13594.0);

            // cm0, cmq and cnr differ from A6E (-0.0248, -21.6423, -0.7406). Every other
            // coefficient in this block matches A6E.
            cm0 = (-0.0248);
            clAlpha = (5.2136);
            cd0 = (0.0144);
            cmq = (-21.6423);
            cmAlphaDot = (-3.8637);
            cmAlpha = (-0.5185);
            clBeta = (-0.0203);
            clp = (-0.3644);
            clr = (0.0112);
            cnBeta = (0.1028);
            cnp = (-0.0124);
            cnr = (-0.7406);
            oswaldFactor = (0.6);
            aerodynamicCenter = (0.25);
            maxLiftAngle = (18.53);
            cornerSpeed = (270.14);
            minTemperature = (236.15);

            double[] dragMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.951, 0.946, 2.763, 13.966, 8.849, 14.398 };
            hasAfterburner = (false);
            maxThrust = (82737.0);
            // Identical to A6E's array except at index 12, which holds 0.508 instead of 0.506.
            double[] thrustAltitudeFactors = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.508, 0.467, 0.419, 0.374, 0.333, 0.295, 0.26, 0.223, 0.191, 0.163, 0.139, 0.118, 0.099, 0.0 };
            double[] thrustMachFactors = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 0.0 };
            double liftMachStart = 0.0;
            double liftMachStep = 0.1;
            // Matches A6E through index 4. From index 5 on, each entry is slightly higher, ending
            // at 0.626 instead of 0.624.
            double[] liftMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 0.988, 0.96, 0.924, 0.88, 0.88, 0.626, 0.626, 0.626 };
            double pitchMachStart = 0.0;
            double pitchMachStep = 0.1;
            double[] pitchMachFactors = new double[] { 0.937, 0.941, 0.952, 0.971, 1.0, 1.0, 1.0, 0.992, 0.976, 0.961, 0.937, 0.78, 0.591 };

            // One weapon type with a count of 2 and two positions. The third component is -0.72
            // here against A6E's -0.65.
            specialWeapons = new string[] { "AGM-78D" };
            specialWeaponCounts = new int[] { 2 };
            specialWeaponPositions = new Vector3D[2];
            specialWeaponPositions[0] = new Vector3D(-2.55, -0.3699999999999999, -0.7200000000000001);
            specialWeaponPositions[1] = new Vector3D(2.55, -0.3699999999999999, -0.7200000000000001);
            rocketPodPositions = new Vector3D[2];
            rocketPodPositions[0] = new Vector3D(-3.77, -0.9599999999999997, -0.54);
            rocketPodPositions[1] = new Vector3D(3.77, -0.9599999999999997, -0.54);
            rocketType = ("Rocket_275");
            rocketsPerPod = (19);
            rocketPodMass = (390.0);
            landingGearType = (2);
            // 60.0 against A6E's 50.0; the dispenser count stays at 6.
            countermeasureLoad = (60.0);
            countermeasureDispenserCount = (6);
            tailhookPosition = new Vector3D(0.12, -5.16, -0.24);
            externalCameraOffset = new Vector3D(2.59, 0.0, -9.66);
            hasRefuelingProbe = (true);
            refuelingProbePosition = new Vector3D(8.5, -3.226, 0.271);
            engineNozzlePositions = new Vector3D[2];
            engineNozzlePositions[0] = new Vector3D(-1.13, -3.0700000000000003, -0.16);
            engineNozzlePositions[1] = new Vector3D(1.13, -3.0700000000000003, -0.16);

            InitTables();
            SetDragMachFactors(dragMachFactors);
            liftMachTable.Set(liftMachStep, liftMachStart, liftMachFactors, false);
            pitchMachTable.Set(pitchMachStep, pitchMachStart, pitchMachFactors, false);
            thrustAltitudeTable.Set(609.6, 0.0, thrustAltitudeFactors, false);
            thrustMachTable.Set(0.1, 0.0, thrustMachFactors, false);
            thrustMachTable.MultiplyValues(maxThrust);
            InitEWS();
        }
    }

    /// <summary>
    /// Single-nozzle variant. Unlike the A-6 classes, it fills gun arrays, special-weapon angles
    /// and its own altitudeEfficiencyTable, and it does not assign engineCount.
    /// </summary>
    public class A7A : global::Aircraft
    {
        public A7A()
        {
            hasPlayerType = true;
            name = ("A-7A");
            fullName = ("A-7A Corsair II");
            country = (Aircrafts.Countries.USN);

            firstFlightYear = (int)(1967);
            startYear = (int)(1975);

            nation = (2);
            carrierType = (false);
            catapult = (true);

            stallAngle = (17.0);
            // Across the A-7 classes this value steps from 0.8 (A7A) to 0.9 (A7B) to 1.0 (A7C).
            fuelConsumptionFactor = 0.8;
            wheelBrakeFactor = (0.5);
            flapsTime = (2.0);
            gearTime = (2.0);
            maxSpeedFlaps = (180.0);
            hasAirbrake = (true);
            ferryRange = (3538.08);
            cruiseMach = (0.62);
            maxAngleOfAttack = (20.0);
            controlResponseTime = (4.0);
            maxRollAcceleration = (8.0);

            description = ("The A-7A is a light attack aircraft for the US Navy.");

            emptyMass = (7029.4);
            fuelMass = (4673.0);
            maxTakeOffMass2 = (56602.1);
            maxLandingMass = (13088);
            yawInertia = (64851.1);
            wingArea = (34.84);
            wingspan = (11.81);
            meanChord = (3.29);
            maxGLoad = (7.0);
            maxSpeed = (307.47);
            maxSpeedEver = (0.93);
            criticalMach = (0.93);
            serviceCeiling = (12436.0);

            cm0 = (-0.0952);
            clAlpha = (4.4244);
            cd0 = (0.0192);
            cmq = (-17.2058);
            cmAlphaDot = (-2.9066);
            cmAlpha = (-0.7869);
            clBeta = (-0.0053);
            clp = (-0.2712);
            clr = (0.0297);
            cnBeta = (0.1818);
            cnp = (0.0122);
            cnr = (-1.0334);
            oswaldFactor = (0.737);
            aerodynamicCenter = (0.25);
            maxLiftAngle = (22.64);
            cornerSpeed = (216.53);
            minTemperature = (236.15);

            // Shared by all three A-7 classes. It differs from the A-6 array from index 6 on,
            // rising above 1.0 and peaking at 3.493 at index 10.
            double[] dragMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25 };
            hasAfterburner = (false);
            maxThrust = (50487.3);
            // 24 entries, so with the same 609.6 and 0.0 arguments the final 0.0 sits at 23 ×
            // 609.6 = 14020.8.
            double[] thrustAltitudeFactors = new double[] { 1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.265, 0.223, 0.188, 0.157, 0.13, 0.0 };
            // 12 entries, so the final 0.0 sits at 1.1. After scaling, the entry at index 10
            // becomes 1.496 × 50487.3 = 75529.0008.
            double[] thrustMachFactors = new double[] { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0 };
            double liftMachStart = 0.0;
            double liftMachStep = 0.1;
            double[] liftMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 0.999, 0.981, 0.958, 0.929, 0.894, 0.894, 0.771, 0.771, 0.771 };
            double pitchMachStart = 0.0;
            double pitchMachStep = 0.1;
            // Unlike the A-6 tables, entries start above 1.0 (1.151) and fall to exactly 1.0 at
            // index 4, then drop sharply after index 9.
            double[] pitchMachFactors = new double[] { 1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.463, 0.391, 0.31 };
            // Same length (24) and the same 609.6 and 0.0 Set arguments as thrustAltitudeFactors,
            // so the two altitude tables line up entry for entry, and both end at 0.0.
            double[] altitudeEfficiencyFactors = new double[] { 0.904, 0.91, 0.915, 0.92, 0.924, 0.927, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.93, 0.929, 0.922, 0.915, 0.907, 0.0 };
            // The table is created here with new, so any value the field held before is replaced.
            // Among the classes in this file, only the A-7 ones build it.
            altitudeEfficiencyTable = new Table1D();
            altitudeEfficiencyTable.Set(609.6, 0.0, altitudeEfficiencyFactors, false);

            // Counts of 2 and 2 sum to 4, matching the lengths of both specialWeaponPositions and
            // specialWeaponAngles.
            specialWeapons = new string[] { "AGM-12B", "AGM-45A" };
            specialWeaponCounts = new int[] { 2, 2 };
            specialWeaponPositions = new Vector3D[4];
            specialWeaponPositions[0] = new Vector3D(-2.43, 0.06, -0.274);
            specialWeaponPositions[1] = new Vector3D(2.43, 0.06, -0.274);
            specialWeaponPositions[2] = new Vector3D(-3.35, -0.64, -0.46599999999999997);
            specialWeaponPositions[3] = new Vector3D(3.35, -0.64, -0.46599999999999997);
            // One Angles3D per position. All four are equal, with -3.0 in the second component
            // only.
            specialWeaponAngles = new Angles3D[4];
            specialWeaponAngles[0] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[1] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[2] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[3] = new Angles3D(0.0, -3.0, 0.0);
            // A gunCounts of 2 matches the two gunPositions, which are mirrored on the first
            // component; gunAmmo gives 680.
            gunTypes = new string[] { "20MM_MK12" };
            gunCounts = new int[] { 2 };
            gunPositions = new Vector3D[2];
            gunPositions[0] = new Vector3D(-0.68, 5.17, -0.73);
            gunPositions[1] = new Vector3D(0.68, 5.17, -0.73);
            gunAmmo = (680);
            landingGearType = (2);
            countermeasureLoad = (40.0);
            countermeasureDispenserCount = (3);
            tailhookPosition = new Vector3D(0.233, -4.94, -0.577);
            externalCameraOffset = new Vector3D(2.59, 0.0, -9.66);
            hasRefuelingProbe = (true);
            refuelingProbePosition = new Vector3D(5.752, -3.487, 0.231);
            // A single nozzle with a first component of 0.0, in line with the one-element array.
            engineNozzlePositions = new Vector3D[1];
            engineNozzlePositions[0] = new Vector3D(0.0, -6.39, 0.23);

            InitTables();
            SetDragMachFactors(dragMachFactors);
            liftMachTable.Set(liftMachStep, liftMachStart, liftMachFactors, false);
            pitchMachTable.Set(pitchMachStep, pitchMachStart, pitchMachFactors, false);
            thrustAltitudeTable.Set(609.6, 0.0, thrustAltitudeFactors, false);
            thrustMachTable.Set(0.1, 0.0, thrustMachFactors, false);
            thrustMachTable.MultiplyValues(maxThrust);
            InitEWS();
        }
    }

    /// <summary>
    /// Builds on A7A's layout with a larger maxThrust (54268.3 against 50487.3), a reused cockpit
    /// model, heavier masses and longer altitude tables. The gun and special-weapon sections match
    /// A7A.
    /// </summary>
    public class A7B : global::Aircraft
    {
        public A7B()
        {
            hasPlayerType = true;
            name = ("A-7B");
            fullName = ("A-7B Corsair II");
            country = (Aircrafts.Countries.USN);

            firstFlightYear = (int)(1968);
            startYear = (int)(1971);

            nation = (2);
            mainMissionSystemNoAA = true;
            carrierType = (false);
            catapult = (true);

            stallAngle = (17.0);
            fuelConsumptionFactor = 0.9;
            wheelBrakeFactor = (0.5);
            flapsTime = (2.0);
            gearTime = (2.0);
            maxSpeedFlaps = (180.0);
            hasAirbrake = (true);
            ferryRange = (3538.08);
            cruiseMach = (0.63);
            // The value is another class's name string. A7A itself never assigns cockpitModel.
            cockpitModel = ("A-7A");
            maxAngleOfAttack = (20.0);
            controlResponseTime = (4.0);
            maxRollAcceleration = (8.0);

            description = ("The A-7B is an improved version of the A-7A with more powerful engine.");

            emptyMass = (7317.9);
            fuelMass = (4626.7);
            maxTakeOffMass2 = (58925.2);
            maxLandingMass = (13625.2);
            yawInertia = (67512.8);
            wingArea = (34.84);
            wingspan = (11.81);
            meanChord = (3.29);
            maxGLoad = (7.0);
            maxSpeed = (305.38);
            maxSpeedEver = (0.932);
            criticalMach = (0.932);
            serviceCeiling = (14210.0);

            cm0 = (-0.0962);
            clAlpha = (4.4244);
            cd0 = (0.0192);
            cmq = (-18.0665);
            cmAlphaDot = (-2.9066);
            cmAlpha = (-0.7869);
            clBeta = (-0.0052);
            clp = (-0.2712);
            clr = (0.0297);
            cnBeta = (0.1818);
            cnp = (0.0122);
            cnr = (-1.0522);
            oswaldFactor = (0.737);
            aerodynamicCenter = (0.25);
            maxLiftAngle = (22.64);
            cornerSpeed = (216.53);
            minTemperature = (236.15);

            double[] dragMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25 };
            hasAfterburner = (false);
            // The thrustMachFactors are unchanged from A7A, so only this value raises the scaled
            // table. For example, index 10 becomes 1.496 × 54268.3 = 81185.3768.
            maxThrust = (54268.3);
            // 27 entries, so the final 0.0 sits at 26 × 609.6 = 15849.6, beyond A7A's 14020.8.
            double[] thrustAltitudeFactors = new double[] { 1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0 };
            double[] thrustMachFactors = new double[] { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0 };
            double liftMachStart = 0.0;
            double liftMachStep = 0.1;
            double[] liftMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 0.982, 0.959, 0.93, 0.895, 0.895, 0.772, 0.772, 0.772 };
            double pitchMachStart = 0.0;
            double pitchMachStep = 0.1;
            double[] pitchMachFactors = new double[] { 1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.464, 0.392, 0.311 };
            // Also 27 entries, matching thrustAltitudeFactors so that the two altitude tables stay
            // aligned.
            double[] altitudeEfficiencyFactors = new double[] { 0.898, 0.903, 0.909, 0.914, 0.918, 0.922, 0.925, 0.928, 0.93, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.93, 0.925, 0.919, 0.913, 0.905, 0.0 };
            altitudeEfficiencyTable = new Table1D();
            altitudeEfficiencyTable.Set(609.6, 0.0, altitudeEfficiencyFactors, false);

            specialWeapons = new string[] { "AGM-12B", "AGM-45A" };
            specialWeaponCounts = new int[] { 2, 2 };
            specialWeaponPositions = new Vector3D[4];
            specialWeaponPositions[0] = new Vector3D(-2.43, 0.06, -0.274);
            specialWeaponPositions[1] = new Vector3D(2.43, 0.06, -0.274);
            specialWeaponPositions[2] = new Vector3D(-3.35, -0.64, -0.46599999999999997);
            specialWeaponPositions[3] = new Vector3D(3.35, -0.64, -0.46599999999999997);
            specialWeaponAngles = new Angles3D[4];
            specialWeaponAngles[0] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[1] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[2] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[3] = new Angles3D(0.0, -3.0, 0.0);
            gunTypes = new string[] { "20MM_MK12" };
            gunCounts = new int[] { 2 };
            gunPositions = new Vector3D[2];
            gunPositions[0] = new Vector3D(-0.68, 5.17, -0.73);
            gunPositions[1] = new Vector3D(0.68, 5.17, -0.73);
            gunAmmo = (680);
            landingGearType = (2);
            countermeasureLoad = (40.0);
            countermeasureDispenserCount = (3);
            tailhookPosition = new Vector3D(0.233, -4.94, -0.577);
            externalCameraOffset = new Vector3D(2.59, 0.0, -9.66);
            hasRefuelingProbe = (true);
            refuelingProbePosition = new Vector3D(5.752, -3.487, 0.231);
            engineNozzlePositions = new Vector3D[1];
            engineNozzlePositions[0] = new Vector3D(0.0, -6.39, 0.23);

            InitTables();
            SetDragMachFactors(dragMachFactors);
            liftMachTable.Set(liftMachStep, liftMachStart, liftMachFactors, false);
            pitchMachTable.Set(pitchMachStep, pitchMachStart, pitchMachFactors, false);
            thrustAltitudeTable.Set(609.6, 0.0, thrustAltitudeFactors, false);
            thrustMachTable.Set(0.1, 0.0, thrustMachFactors, false);
            thrustMachTable.MultiplyValues(maxThrust);
            InitEWS();
        }
    }

    /// <summary>
    /// Keeps A7B's maxThrust and thrust-by-Mach factors, but replaces the gun section with a single
    /// gun, raises ferryRange to 5307.12, switches the second special weapon, and names a different
    /// cockpit model.
    /// </summary>
    public class A7C : global::Aircraft
    {
        public A7C()
        {
            hasPlayerType = true;
            name = ("A-7C");
            fullName = ("A-7C Corsair II");
            country = (Aircrafts.Countries.USN);

            firstFlightYear = (int)(1969);
            startYear = (int)(1971);

            nation = (2);
            mainMissionSystemNoAA = true;
            carrierType = (false);
            catapult = (true);

            stallAngle = (17.0);
            fuelConsumptionFactor = 1.0;
            wheelBrakeFactor = (0.5);
            flapsTime = (2.0);
            gearTime = (2.0);
            maxSpeedFlaps = (210.0);
            hasAirbrake = (true);
            ferryRange = (5307.12);
            cruiseMach = (0.63);
            // The value is a name string that no class in this file uses as its own name.
            cockpitModel = ("A-7E");
            maxAngleOfAttack = (20.0);
            controlResponseTime = (4.0);
            maxRollAcceleration = (8.0);

            description = ("The A-7C is an interim version with the new avionics of A-7E but without the new engine.");

            emptyMass = (7969.3);
            fuelMass = (4614.4);
            maxTakeOffMass2 = (64170.4);
            maxLandingMass = (14838);
            yawInertia = (73522.4);
            wingArea = (34.84);
            wingspan = (11.81);
            meanChord = (3.29);
            maxGLoad = (7.0);
            maxSpeed = (302.85);
            maxSpeedEver = (0.932);
            criticalMach = (0.932);
            serviceCeiling = (13687.0);

            cm0 = (-0.0982);
            clAlpha = (4.4244);
            cd0 = (0.0192);
            cmq = (-18.9697);
            cmAlphaDot = (-2.9066);
            cmAlpha = (-0.7869);
            clBeta = (-0.005);
            clp = (-0.2712);
            clr = (0.0297);
            cnBeta = (0.1818);
            cnp = (0.0122);
            cnr = (-1.0934);
            oswaldFactor = (0.737);
            aerodynamicCenter = (0.25);
            maxLiftAngle = (22.64);
            cornerSpeed = (216.53);
            minTemperature = (236.15);

            double[] dragMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25 };
            hasAfterburner = (false);
            maxThrust = (54268.3);
            // 26 entries, so the final 0.0 sits at 25 × 609.6 = 15240.0. The entries match A7B's
            // up to index 18 and then diverge.
            double[] thrustAltitudeFactors = new double[] { 1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.239, 0.207, 0.178, 0.153, 0.132, 0.113, 0.0 };
            double[] thrustMachFactors = new double[] { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0 };
            double liftMachStart = 0.0;
            double liftMachStep = 0.1;
            double[] liftMachFactors = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 0.985, 0.962, 0.934, 0.898, 0.898, 0.775, 0.775, 0.775 };
            double pitchMachStart = 0.0;
            double pitchMachStep = 0.1;
            double[] pitchMachFactors = new double[] { 1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.464, 0.392, 0.311 };
            // 26 entries, kept the same length as thrustAltitudeFactors above.
            double[] altitudeEfficiencyFactors = new double[] { 0.89, 0.896, 0.902, 0.907, 0.911, 0.915, 0.919, 0.922, 0.925, 0.928, 0.93, 0.931, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.927, 0.92, 0.913, 0.905, 0.0 };
            altitudeEfficiencyTable = new Table1D();
            altitudeEfficiencyTable.Set(609.6, 0.0, altitudeEfficiencyFactors, false);

            // Same counts and positions as A7A and A7B; only the second weapon string changes.
            specialWeapons = new string[] { "AGM-12B", "AGM-45B" };
            specialWeaponCounts = new int[] { 2, 2 };
            specialWeaponPositions = new Vector3D[4];
            specialWeaponPositions[0] = new Vector3D(-2.43, 0.06, -0.274);
            specialWeaponPositions[1] = new Vector3D(2.43, 0.06, -0.274);
            specialWeaponPositions[2] = new Vector3D(-3.35, -0.64, -0.46599999999999997);
            specialWeaponPositions[3] = new Vector3D(3.35, -0.64, -0.46599999999999997);
            specialWeaponAngles = new Angles3D[4];
            specialWeaponAngles[0] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[1] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[2] = new Angles3D(0.0, -3.0, 0.0);
            specialWeaponAngles[3] = new Angles3D(0.0, -3.0, 0.0);
            // A gunCounts of 1 matches one unmirrored position. gunAmmo rises to 1030 from the 680
            // of the two-gun A-7 classes.
            gunTypes = new string[] { "20MM_M61A1" };
            gunCounts = new int[] { 1 };
            gunPositions = new Vector3D[1];
            gunPositions[0] = new Vector3D(-0.51, 4.93, -0.99);
            gunAmmo = (1030);
            landingGearType = (2);
            countermeasureLoad = (40.0);
            countermeasureDispenserCount = (3);
            tailhookPosition = new Vector3D(0.233, -4.94, -0.577);
            externalCameraOffset = new Vector3D(2.59, 0.0, -9.66);
            hasRefuelingProbe = (true);
            refuelingProbePosition = new Vector3D(5.752, -3.487, 0.231);
            engineNozzlePositions = new Vector3D[1];
            engineNozzlePositions[0] = new Vector3D(0.0, -6.39, 0.23);

            InitTables();
            SetDragMachFactors(dragMachFactors);
            liftMachTable.Set(liftMachStep, liftMachStart, liftMachFactors, false);
            pitchMachTable.Set(pitchMachStep, pitchMachStart, pitchMachFactors, false);
            thrustAltitudeTable.Set(609.6, 0.0, thrustAltitudeFactors, false);
            thrustMachTable.Set(0.1, 0.0, thrustMachFactors, false);
            // Uses the same scaling as A7B, since maxThrust and thrustMachFactors are identical,
            // so the scaled tables of the two classes come out equal.
            thrustMachTable.MultiplyValues(maxThrust);
            InitEWS();
        }
    }
}
