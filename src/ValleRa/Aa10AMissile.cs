/*
 * Builds the AA-10A definition. The constructor writes fixed literals into fields that
 * MissileDefinition provides, then calls setAircraftDefaults, so a new instance needs no further
 * setup from the caller.
 */
namespace ValleRa
{
    public class Aa10AMissile : MissileDefinition
    {
        public Aa10AMissile()
        {
            name = "AA-10A";
            fullName = "R-27R 'AA-10 Alamo-A'";
            mass = 253.0;
            caliber = 0.23;
            length = 4.08;
            motorIsp = 0.689;
            fuelMass = 0.649;
            fuelDelay = 39.0;
            motorDeltaV = 2.0;
            steerDelay = 5;
            guidanceDelay = 80;
            rangeGateMin = 20.0;
            rangeGateMax = 7.0;
            seekerFov = 85;
            minimumFov = 0.3;
            gimbalLimit = 45.0;
            vLaunch = 0.6;
            rdTgo = 600.0;
            maxG = 73000.0;
            gLimit = 91.3;
            maxAlpha = 70;
            thrustVectorDeg = 0.5;
            wobble = 3.8;
            seekerLag = 30.0;
            seekerMinTmin = 10.0;
            // Only the y component of this vector is non-zero; x and z stay at 0.
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-2.026,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 4.5;
            // Only this definition and the two AA-12 definitions set this flag; every other file
            // leaves it at the inherited value.
            useClActiveRadarSeeker = true;
            // Runs after every assignment above, so it can read these values, and anything it
            // writes replaces them.
            setAircraftDefaults();
        }
    }
}
