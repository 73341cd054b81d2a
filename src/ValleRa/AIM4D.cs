/*
 * Defines one missile type by assigning fixed values to inherited MissileWeapon properties in its
 * constructor and then calling Initialize.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class AIM4D : MissileWeapon
    {
        public AIM4D()
        {
            Name = "AIM-4D";
            FullName = "AIM-4D Falcon";
            Mass = 66;
            Diameter = 0.166;
            Length = 2.06;
            DragCoefficient = 0.364;
            InducedDrag = 0.58;
            WarheadMass = 18;
            // SeekerGeneration receives the fractional value 0.5 here, as it does in AIM7D, so the
            // property is not limited to whole numbers.
            SeekerGeneration = 0.5;
            GuidanceType = 2;
            GuidanceRating = 70;
            MaxG = 14;
            ManeuverRating = 2;
            Reliability = 75;
            ResponseTime = 2;
            SeekerGimbalLimit = 25;
            SeekerSensitivity = 0.4;
            MinRange = 1500;
            MaxRange = 9600;
            MaxFlightTime = 17.6;
            CounterCountermeasures = 30;
            LaunchDelay = 0;
            BurnTime = 2.26;
            BoostAcceleration = 30;
            // Both sustain figures are zero, so only the boost phase is given: 2.26 at 30, a
            // product of 67.8.
            SustainTime = 0;
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -1, 0);
            FireAndForget = true;
            MaxMach = 3;

            Initialize();
        }
    }
}
