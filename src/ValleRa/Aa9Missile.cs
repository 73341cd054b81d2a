/*
 * Sets up the AA-9 definition by writing literals into inherited MissileDefinition fields and then
 * calling setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa9Missile : MissileDefinition
    {
        public Aa9Missile()
        {
            name = "AA-9";
            fullName = "R-33 'AA-9 Amos'";
            // baseName repeats name exactly, as in the AA-13 definition.
            baseName = "AA-9";
            mass = 490.0;
            caliber = 0.38;
            length = 4.14;
            motorIsp = 0.569;
            fuelMass = 0.558;
            // fuelDelay 47.5 is between the AA-13 value of 60 and the AA-10A value of 39. Many
            // other fields here, including caliber, motorIsp and fuelMass, match AA-13.
            fuelDelay = 47.5;
            motorDeltaV = 2.0;
            steerDelay = 6;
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
            maxAlpha = 70;
            thrustVectorDeg = 0.3;
            wobble = 4.56;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-2.069,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 4.5;
            setAircraftDefaults();
        }
    }
}
