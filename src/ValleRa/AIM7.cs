/*
 * Defines six related missile types, each a MissileWeapon subclass whose constructor assigns fixed
 * values to inherited properties and ends by calling Initialize. All six share Diameter, Length,
 * DragCoefficient, InducedDrag, GuidanceType 5, LaunchDelay and AttachOffset, and all keep
 * FireAndForget false. AIM7D, AIM7E2, AIM7E4 and AIM7F use AIM-7E, the Name of AIM7E, as their
 * FamilyName; AIM7E and AIM7M set none. Later classes step up guidance, reliability and range, and
 * the last two add a sustain phase.
 */
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// Holds the lowest figures in this file: SeekerGeneration 0.5, GuidanceRating 40, MaxG 10,
    /// Reliability 60, CounterCountermeasures 10 and MaxRange 15400. Its MinRange is 1500.
    /// </summary>
    public class AIM7D : MissileWeapon
    {
        public AIM7D()
        {
            Name = "AIM-7D";
            FullName = "AIM-7D Sparrow";
            FamilyName = "AIM-7E";
            Mass = 199.58;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 0.5;
            GuidanceType = 5;
            GuidanceRating = 40;
            MaxG = 10;
            ManeuverRating = 2.5;
            Reliability = 60;
            ResponseTime = 2;
            SeekerGimbalLimit = 30;
            SeekerSensitivity = 0.25;
            MinRange = 1500;
            MaxRange = 15400;
            MaxFlightTime = 33.7;
            CounterCountermeasures = 10;
            LaunchDelay = 0.5;
            BurnTime = 2.21;
            BoostAcceleration = 23.6;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.83, 0);
            FireAndForget = false;
            MaxMach = 2.5;

            Initialize();
        }
    }

    //AIM-7E
    public class AIM7E : MissileWeapon
    {
        /// <summary>
        /// AIM7E moves SeekerGeneration to 1, lengthens BurnTime to 2.69 at BoostAcceleration 25
        /// and nearly doubles MaxRange to 28000. It keeps the 2-second ResponseTime and the 1500
        /// MinRange of AIM7D.
        /// </summary>
        public AIM7E()
        {
            Name = "AIM-7E";
            FullName = "AIM-7E Sparrow";
            Mass = 206.39;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 1;
            GuidanceType = 5;
            GuidanceRating = 50;
            MaxG = 12;
            ManeuverRating = 2.5;
            Reliability = 65;
            ResponseTime = 2;
            SeekerGimbalLimit = 35;
            SeekerSensitivity = 0.25;
            MinRange = 1500;
            MaxRange = 28000;
            MaxFlightTime = 62.3;
            CounterCountermeasures = 20;
            LaunchDelay = 0.5;
            BurnTime = 2.69;
            BoostAcceleration = 25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.83, 0);
            FireAndForget = false;
            MaxMach = 3;

            Initialize();
        }
    }

    /// <summary>
    /// AIM7E2 keeps AIM7E's motor figures but cuts ResponseTime to 0.5 and MinRange to 500, and
    /// raises MaxG to 15 and ManeuverRating to 5. Its MaxRange 26000 and MaxFlightTime 50.3 are
    /// below AIM7E's 28000 and 62.3.
    /// </summary>
    public class AIM7E2 : MissileWeapon
    {
        public AIM7E2()
        {
            Name = "AIM-7E-2";
            FullName = "AIM-7E-2 Sparrow";
            FamilyName = "AIM-7E";
            Mass = 193.69;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 2;
            GuidanceType = 5;
            GuidanceRating = 55;
            MaxG = 15;
            ManeuverRating = 5;
            Reliability = 65;
            ResponseTime = 0.5;
            SeekerGimbalLimit = 45;
            SeekerSensitivity = 0.35;
            MinRange = 500;
            MaxRange = 26000;
            MaxFlightTime = 50.3;
            CounterCountermeasures = 30;
            LaunchDelay = 0.5;
            BurnTime = 2.69;
            BoostAcceleration = 25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.83, 0);
            FireAndForget = false;
            MaxMach = 3;

            Initialize();
        }
    }

    /// <summary>
    /// Same as AIM7E2 apart from its names and GuidanceRating 60, Reliability 75,
    /// CounterCountermeasures 40, MaxRange and MaxFlightTime 65.2.
    /// </summary>
    public class AIM7E4 : MissileWeapon
    {
        public AIM7E4()
        {
            Name = "AIM-7E-4";
            FullName = "AIM-7E-4 Sparrow";
            FamilyName = "AIM-7E";
            Mass = 193.69;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 30;
            SeekerGeneration = 2;
            GuidanceType = 5;
            GuidanceRating = 60;
            MaxG = 15;
            ManeuverRating = 5;
            Reliability = 75;
            ResponseTime = 0.5;
            SeekerGimbalLimit = 45;
            SeekerSensitivity = 0.35;
            MinRange = 500;
            MaxRange = 30800.000000000004;
            MaxFlightTime = 65.2;
            CounterCountermeasures = 40;
            LaunchDelay = 0.5;
            BurnTime = 2.69;
            BoostAcceleration = 25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.83, 0);
            FireAndForget = false;
            MaxMach = 3;

            Initialize();
        }
    }

    /// <summary>
    /// AIM7F changes the motor to BurnTime 2.61 at BoostAcceleration 20, followed by SustainTime
    /// 14.5. No SustainAcceleration is assigned, so that figure keeps MissileWeapon's value. Mass
    /// rises to 231.33, WarheadMass to 40, and MaxMach drops back to 2.5.
    /// </summary>
    public class AIM7F : MissileWeapon
    {
        public AIM7F()
        {
            Name = "AIM-7F";
            FullName = "AIM-7F Sparrow";
            FamilyName = "AIM-7E";
            Mass = 231.33;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 40;
            SeekerGeneration = 2;
            GuidanceType = 5;
            GuidanceRating = 70;
            MaxG = 15;
            ManeuverRating = 5;
            Reliability = 80;
            ResponseTime = 0.5;
            SeekerGimbalLimit = 45;
            SeekerSensitivity = 0.4;
            MinRange = 500;
            MaxRange = 44000;
            MaxFlightTime = 96.6;
            CounterCountermeasures = 50;
            LaunchDelay = 0.5;
            BurnTime = 2.61;
            BoostAcceleration = 20;
            SustainTime = 14.5;
            AttachOffset = new Vector3D(0, -1.83, 0);
            FireAndForget = false;
            MaxMach = 2.5;

            Initialize();
        }
    }

    /// <summary>
    /// AIM7M shares AIM7F's mass, warhead and boost figures but extends SustainTime to 23.5,
    /// MaxRange to 70000 and MaxFlightTime to 114.2. It also has GuidanceRating 80, Reliability 90,
    /// ResponseTime 0.4 and SeekerSensitivity 0.5, and it sets no FamilyName.
    /// </summary>
    public class AIM7M : MissileWeapon
    {
        public AIM7M()
        {
            Name = "AIM-7M";
            FullName = "AIM-7M Sparrow";
            Mass = 231.33;
            Diameter = 0.2;
            Length = 3.67;
            DragCoefficient = 0.44;
            InducedDrag = 0.615;
            WarheadMass = 40;
            SeekerGeneration = 2;
            GuidanceType = 5;
            GuidanceRating = 80;
            MaxG = 15;
            ManeuverRating = 5;
            Reliability = 90;
            ResponseTime = 0.4;
            SeekerGimbalLimit = 45;
            SeekerSensitivity = 0.5;
            MinRange = 500;
            MaxRange = 70000;
            MaxFlightTime = 114.2;
            CounterCountermeasures = 70;
            LaunchDelay = 0.5;
            BurnTime = 2.61;
            BoostAcceleration = 20;
            SustainTime = 23.5;
            AttachOffset = new Vector3D(0, -1.83, 0);
            FireAndForget = false;
            MaxMach = 2.5;

            Initialize();
        }
    }

}
namespace ValleRa
{
	// The weapon catalogue (WeaponCatalog) names these classes by obfuscated names.
}
