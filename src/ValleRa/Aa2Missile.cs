/*
 * Sets up the AA-2 definition by writing literals into inherited MissileDefinition fields, then
 * calling setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa2Missile : MissileDefinition
    {
        public Aa2Missile()
        {
            name = "AA-2";
            fullName = "R-3S 'AA-2 Atoll-A'";
            mass = 75.3;
            caliber = 0.127;
            length = 2.837;
            motorIsp = 0.632;
            fuelMass = 2.276;
            fuelDelay = 9.5;
            motorDeltaV = 0.5;
            // steerDelay 1 is the smallest value of any definition here.
            steerDelay = 1;
            guidanceDelay = 65;
            rangeGateMin = 14.0;
            rangeGateMax = 2.0;
            seekerFov = 70;
            minimumFov = 0.5;
            gimbalLimit = 20.0;
            vLaunch = 0.5;
            rdTgo = 400.0;
            // Among these definitions, only the AA-8 value of 4000 is lower than maxG 4800.
            maxG = 4800.0;
            gLimit = 11.4;
            maxAlpha = 10;
            thrustVectorDeg = 0;
            wobble = 2.3;
            seekerLag = 24.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.41,/*z*/0);
            canUseIrSpectrum = true;
            mw_burnTime = 2.5;
            setAircraftDefaults();
        }
    }
}
