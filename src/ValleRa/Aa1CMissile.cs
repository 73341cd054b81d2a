/*
 * Builds the AA-1C definition from constant field assignments on MissileDefinition, followed by a
 * single setAircraftDefaults call.
 */
namespace ValleRa
{
    public class Aa1CMissile : MissileDefinition
    {
        public Aa1CMissile()
        {
            name = "AA-1C";
            fullName = "R-55 'AA-1 Alkali'";
            mass = 82.7;
            caliber = 0.2;
            length = 2.5;
            motorIsp = 0.267;
            fuelMass = 0.352;
            fuelDelay = 13;
            motorDeltaV = 0.5;
            // The airframe and motor values match AA-1 and AA-1B. steerDelay, guidanceDelay,
            // rangeGateMax, gimbalLimit, vLaunch, rdTgo, maxG, gLimit and maxAlpha differ from
            // them.
            steerDelay = 2;
            guidanceDelay = 70;
            rangeGateMin = 10.0;
            rangeGateMax = 2.5;
            seekerFov = 55;
            minimumFov = 1.0;
            gimbalLimit = 30.0;
            vLaunch = 0.6;
            rdTgo = 400.0;
            maxG = 15000.0;
            gLimit = 22.0;
            maxAlpha = 20;
            thrustVectorDeg = 0;
            wobble = 2.32;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.17,/*z*/0);
            canUseIrSpectrum = true;
            mw_burnTime = 2.7;
            setAircraftDefaults();
        }
    }
}
