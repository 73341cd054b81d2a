/*
 * Defines one missile type as a subclass of MissileWeapon. Its constructor only assigns fixed
 * numbers to inherited properties and then calls Initialize, so every new instance starts from the
 * same settings.
 */
using ValleRa.Math;

namespace ValleRa
{
    public class AA9B : MissileWeapon
    {
        public AA9B()
        {
            Name = "AA-9B";
            FullName = "R-33S 'AA-9 Amos'";
            FamilyName = "AA-9";
            Mass = 490;
            Diameter = 0.38;
            Length = 4.14;
            DragCoefficient = 0.569;
            InducedDrag = 0.558;
            WarheadMass = 47.5;
            SeekerGeneration = 2;
            GuidanceType = 6;
            GuidanceRating = 80;
            MaxG = 15;
            ManeuverRating = 5;
            Reliability = 75;
            ResponseTime = 0.5;
            SeekerGimbalLimit = 45;
            SeekerSensitivity = 0.35;
            MinRange = 600;
            MaxRange = 50000;
            MaxFlightTime = 89.8;
            CounterCountermeasures = 70;
            LaunchDelay = 0.3;
            BurnTime = 4.56;
            BoostAcceleration = 25;
            SustainTime = 0;
            // Both sustain figures are zero, so BurnTime 4.56 and BoostAcceleration 25 are the
            // only nonzero thrust figures. Their product is 4.56 × 25 = 114.
            SustainAcceleration = 0;
            AttachOffset = new Vector3D(0, -2.069, 0);
            FireAndForget = false;
            MaxMach = 4.5;
            Initialize();
        }
    }
}
