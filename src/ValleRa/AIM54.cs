/*
 * Defines two related missile types, each a MissileWeapon subclass whose constructor assigns fixed
 * values to inherited properties and then calls Initialize. AIM54C uses AIM-54A, the other class's
 * Name, as its FamilyName and keeps most of its airframe and motor figures.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class AIM54A : MissileWeapon
    {
        public AIM54A()
        {
            Name = "AIM-54A";
            FullName = "AIM-54A Phoenix";
            Mass = 450;
            Diameter = 0.38;
            Length = 4;
            DragCoefficient = 0.5;
            InducedDrag = 0.451;
            WarheadMass = 61;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 80;
            MaxG = 12;
            ManeuverRating = 5;
            Reliability = 70;
            ResponseTime = 2;
            SeekerGimbalLimit = 60;
            SeekerSensitivity = 0.4;
            MinRange = 3700;
            MaxRange = 135000;
            MaxFlightTime = 200;
            CounterCountermeasures = 70;
            LaunchDelay = 0.5;
            // This is a long, low boost with no sustain phase. BurnTime 27 at BoostAcceleration
            // 6.25 gives a product of 168.75, against 3.26 × 30 = 97.8 for the AIM-120 classes.
            BurnTime = 27;
            BoostAcceleration = 6.25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.82, 0);
            FireAndForget = false;
            MaxMach = 4.5;

            InertialMidcourse = true;

            Initialize();
        }
    }

    /// <summary>
    /// Compared with AIM54A, this type adds 12 to Mass (450 to 462). It raises GuidanceRating from
    /// 80 to 90, Reliability from 70 to 90, SeekerSensitivity from 0.4 to 0.5, MaxRange from 135000
    /// to 150000, CounterCountermeasures from 70 to 90 and MaxMach from 4.5 to 5.
    /// </summary>
    public class AIM54C : MissileWeapon
    {
        public AIM54C()
        {
            Name = "AIM-54C";
            FullName = "AIM-54C Phoenix";
            FamilyName = "AIM-54A";
            Mass = 462;
            Diameter = 0.38;
            Length = 4;
            DragCoefficient = 0.5;
            InducedDrag = 0.451;
            WarheadMass = 61;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 90;
            MaxG = 12;
            ManeuverRating = 5;
            Reliability = 90;
            ResponseTime = 2;
            SeekerGimbalLimit = 60;
            SeekerSensitivity = 0.5;
            MinRange = 3700;
            MaxRange = 150000;
            MaxFlightTime = 200;
            CounterCountermeasures = 90;
            LaunchDelay = 0.5;
            BurnTime = 27;
            BoostAcceleration = 6.25;
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1.82, 0);
            FireAndForget = false;
            MaxMach = 5;

            InertialMidcourse = true;

            Initialize();
        }
    }

}
namespace ValleRa
{
	// The weapon catalogue (WeaponCatalog) names these classes by obfuscated names.
}
