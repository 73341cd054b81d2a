/*
 * Builds the AA-6B definition from literal assignments on MissileDefinition, with
 * setAircraftDefaults called last.
 */
namespace ValleRa
{
    public class Aa6BMissile : MissileDefinition
    {
        public Aa6BMissile()
        {
            name = "AA-6B";
            fullName = "R-40T 'AA-6 Acrid-B'";
            mass = 450.0;
            caliber = 0.31;
            length = 5.98;
            motorIsp = 0.57;
            fuelMass = 0.601;
            fuelDelay = 70.0;
            motorDeltaV = 2.0;
            steerDelay = 2;
            guidanceDelay = 70;
            rangeGateMin = 15.0;
            rangeGateMax = 2.5;
            seekerFov = 70;
            minimumFov = 1.0;
            gimbalLimit = 25.0;
            // vLaunch is left unassigned here, as in AA-3B and AA-3D, the other definitions that
            // set useIrSeeker.
            rdTgo = 1000.0;
            maxG = 30000.0;
            gLimit = 37.8;
            maxAlpha = 40;
            thrustVectorDeg = 0.3;
            wobble = 4.56;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-3.11,/*z*/0);
            canUseIrSpectrum = false;
            useIrSeeker = true;
            // Runs after every field above, so anything it writes replaces these values.
            mw_burnTime = 4.5;
            setAircraftDefaults();
        }
    }
}
