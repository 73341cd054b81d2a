/*
 * Defines one missile type whose constructor assigns fixed values to the inherited MissileWeapon
 * properties and then calls Initialize.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class AIM132 : MissileWeapon
    {
        public AIM132()
        {
            Name = "AIM-132";
            FullName = "ASRAAM";
            Mass = 88;
            Diameter = 0.166;
            Length = 2.9;
            DragCoefficient = 0.59;
            InducedDrag = 0.673;
            WarheadMass = 10;
            SeekerGeneration = 1;
            GuidanceType = 4;
            GuidanceRating = 100;
            MaxG = 50;
            ManeuverRating = 9;
            Reliability = 98;
            ResponseTime = 0.18;
            SeekerGimbalLimit = 60;
            SeekerSensitivity = 1;
            MinRange = 300;
            MaxRange = 50000;
            MaxFlightTime = 86.3;
            CounterCountermeasures = 90;
            LaunchDelay = 0;
            BurnTime = 2.26;
            BoostAcceleration = 30;
            SustainTime = 15;
            AttachOffset = new Vector3D(0, -1.45, 0);
            FireAndForget = true;
            LockOnAfterLaunch = true;
            // HighOffBoresight is assigned only in this class among these files. This type is also
            // the only one here with both FireAndForget and LockOnAfterLaunch true, and its
            // LaunchDelay is 0.
            HighOffBoresight = true;
            MaxMach = 3;

            InertialMidcourse = true;

            Initialize();
        }
    }

}
