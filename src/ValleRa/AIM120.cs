/*
 * Defines four related missile types, each a MissileWeapon subclass whose constructor assigns
 * fixed values to inherited properties and finishes by calling Initialize. The four share Mass,
 * Diameter, Length, MinRange, LaunchDelay, BurnTime, BoostAcceleration, AttachOffset and MaxMach.
 * They differ mainly in guidance, seeker, range and sustain figures. AIM120B uses AIM-120A as its
 * FamilyName and AIM120D uses AIM-120C; these are the Name strings of the other two classes.
 */
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// AIM120A assigns neither FamilyName nor SustainAcceleration, so both keep whatever value
    /// MissileWeapon gives them. SustainAcceleration is likewise left unassigned in the other three
    /// classes here.
    /// </summary>
    public class AIM120A : MissileWeapon
    {
        public AIM120A()
        {
            Name = "AIM-120A";
            FullName = "AIM-120A AMRAAM";
            Mass = 157;
            Diameter = 0.178;
            Length = 3.66;
            DragCoefficient = 0.449;
            InducedDrag = 0.464;
            WarheadMass = 22.7;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 80;
            MaxG = 20;
            ManeuverRating = 7;
            Reliability = 95;
            ResponseTime = 0.4;
            SeekerGimbalLimit = 50;
            SeekerSensitivity = 0.6;
            MinRange = 500;
            MaxRange = 55560;
            MaxFlightTime = 92.9;
            CounterCountermeasures = 70;
            LaunchDelay = 0.5;
            BurnTime = 3.26;
            BoostAcceleration = 30;
            SustainTime = 11.3;
            AttachOffset = new Vector3D(0, -1.82, 0);
            FireAndForget = false;
            LockOnAfterLaunch = true;
            MaxMach = 4;

            // Every class in this file sets InertialMidcourse and LockOnAfterLaunch to true while
            // leaving FireAndForget false.
            InertialMidcourse = true;
            // Initialize is called after all assignments, so any of these properties it reads
            // already hold the values set above.
            Initialize();
        }
    }

    /// <summary>
    /// Compared with AIM120A, this type raises GuidanceRating from 80 to 90, MaxG from 20 to 25,
    /// Reliability from 95 to 97, SeekerGimbalLimit from 50 to 55, SeekerSensitivity from 0.6 to
    /// 0.7 and CounterCountermeasures from 70 to 80. It halves ResponseTime from 0.4 to 0.2. Range,
    /// flight time and motor figures are unchanged.
    /// </summary>
    public class AIM120B : MissileWeapon
    {
        public AIM120B()
        {
            Name = "AIM-120B";
            FullName = "AIM-120B AMRAAM";
            FamilyName = "AIM-120A";
            Mass = 157;
            Diameter = 0.178;
            Length = 3.66;
            DragCoefficient = 0.449;
            InducedDrag = 0.464;
            WarheadMass = 22.7;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 90;
            MaxG = 25;
            ManeuverRating = 7;
            Reliability = 97;
            ResponseTime = 0.2;
            SeekerGimbalLimit = 55;
            SeekerSensitivity = 0.7;
            MinRange = 500;
            MaxRange = 55560;
            MaxFlightTime = 92.9;
            CounterCountermeasures = 80;
            LaunchDelay = 0.5;
            BurnTime = 3.26;
            BoostAcceleration = 30;
            SustainTime = 11.3;
            AttachOffset = new Vector3D(0, -1.82, 0);
            FireAndForget = false;
            LockOnAfterLaunch = true;
            MaxMach = 4;

            InertialMidcourse = true;
            Initialize();
        }
    }

    /// <summary>
    /// AIM120C lowers the drag figures to 0.439 and 0.461 and WarheadMass to 18. It nearly doubles
    /// SustainTime from 11.3 to 22, alongside MaxRange 70000 and MaxFlightTime 131.6, and it sets
    /// no FamilyName.
    /// </summary>
    public class AIM120C : MissileWeapon
    {
        public AIM120C()
        {
            Name = "AIM-120C";
            FullName = "AIM-120C AMRAAM";
            Mass = 157;
            Diameter = 0.178;
            Length = 3.66;
            DragCoefficient = 0.439;
            InducedDrag = 0.461;
            WarheadMass = 18;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 100;
            MaxG = 30;
            ManeuverRating = 8;
            Reliability = 98;
            ResponseTime = 0.2;
            SeekerGimbalLimit = 60;
            SeekerSensitivity = 0.8;
            MinRange = 500;
            MaxRange = 70000;
            MaxFlightTime = 131.6;
            CounterCountermeasures = 90;
            LaunchDelay = 0.5;
            BurnTime = 3.26;
            BoostAcceleration = 30;
            SustainTime = 22;
            AttachOffset = new Vector3D(0, -1.82, 0);
            FireAndForget = false;
            LockOnAfterLaunch = true;
            MaxMach = 4;

            InertialMidcourse = true;
            Initialize();
        }
    }

    /// <summary>
    /// Differs from AIM120C only in its names and in GuidanceRating 110, ManeuverRating 9,
    /// SeekerSensitivity 0.9, SustainTime 38.4, MaxRange 120000 and MaxFlightTime 213.3.
    /// </summary>
    public class AIM120D : MissileWeapon
    {
        public AIM120D()
        {
            Name = "AIM-120D";
            FullName = "AIM-120D AMRAAM";
            FamilyName = "AIM-120C";
            Mass = 157;
            Diameter = 0.178;
            Length = 3.66;
            DragCoefficient = 0.439;
            InducedDrag = 0.461;
            WarheadMass = 18;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 110;
            MaxG = 30;
            ManeuverRating = 9;
            Reliability = 98;
            ResponseTime = 0.2;
            SeekerGimbalLimit = 60;
            SeekerSensitivity = 0.9;
            MinRange = 500;
            MaxRange = 120000;
            MaxFlightTime = 213.3;
            CounterCountermeasures = 90;
            LaunchDelay = 0.5;
            BurnTime = 3.26;
            BoostAcceleration = 30;
            SustainTime = 38.4;
            AttachOffset = new Vector3D(0, -1.82, 0);
            FireAndForget = false;
            LockOnAfterLaunch = true;
            MaxMach = 4;

            InertialMidcourse = true;
            Initialize();
        }
    }
}
namespace ValleRa
{
	// The weapon catalogue (WeaponCatalog) names these classes by obfuscated names.
}
