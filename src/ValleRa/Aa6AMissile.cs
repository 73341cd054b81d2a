/*
 * Sets up the AA-6A definition by writing constant values into inherited MissileDefinition fields
 * and then calling setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa6AMissile : MissileDefinition
    {
        public Aa6AMissile()
        {
            name = "AA-6A";
            fullName = "R-40R 'AA-6 Acrid-A'";
            mass = 461.0;
            caliber = 0.31;
            // length 6.22 is the longest of these definitions; only AA-6C has the same length.
            length = 6.22;
            motorIsp = 0.569;
            fuelMass = 0.558;
            fuelDelay = 70.0;
            motorDeltaV = 2.0;
            steerDelay = 5;
            guidanceDelay = 70;
            rangeGateMin = 15.0;
            rangeGateMax = 2.5;
            seekerFov = 65;
            minimumFov = 1.0;
            gimbalLimit = 40.0;
            vLaunch = 0.25;
            // AA-6B uses the same rdTgo of 1000, and AA-6C lowers it to 600.
            rdTgo = 1000.0;
            maxG = 30000.0;
            gLimit = 36.1;
            maxAlpha = 40;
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
