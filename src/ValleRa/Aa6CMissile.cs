/*
 * Fills in the AA-6C definition with fixed MissileDefinition field values and ends with
 * setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa6CMissile : MissileDefinition
    {
        public Aa6CMissile()
        {
            name = "AA-6C";
            fullName = "R-40RD 'AA-6 Acrid-C'";
            // baseName is "AA-6A", which is the name string of the Aa6AMissile definition, not a
            // family prefix shared like "AA-11".
            baseName = "AA-6A";
            mass = 461.0;
            caliber = 0.31;
            length = 6.22;
            motorIsp = 0.569;
            fuelMass = 0.558;
            fuelDelay = 70.0;
            motorDeltaV = 2.0;
            steerDelay = 5;
            // The airframe and motor values copy AA-6A. The guidance, gate, seeker and limit
            // values differ from it, for example maxG is 50000 here against 30000.
            guidanceDelay = 80;
            rangeGateMin = 15.0;
            rangeGateMax = 5.0;
            seekerFov = 75;
            minimumFov = 0.5;
            gimbalLimit = 45.0;
            vLaunch = 0.35;
            rdTgo = 600.0;
            maxG = 50000.0;
            gLimit = 89.8;
            maxAlpha = 60;
            thrustVectorDeg = 0.3;
            wobble = 4.56;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-3.11,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 4.5;
            setAircraftDefaults();
        }
    }
}
