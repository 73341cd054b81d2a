/*
 * Builds the AA-8 definition from fixed assignments to MissileDefinition fields, with
 * setAircraftDefaults run last.
 */
namespace ValleRa
{
    public class Aa8Missile : MissileDefinition
    {
        public Aa8Missile()
        {
            name = "AA-8";
            fullName = "R-60T 'AA-8 Aphid'";
            // mass 43.5 is the lowest value in this set of definitions.
            mass = 43.5;
            caliber = 0.12;
            length = 2.096;
            motorIsp = 0.536;
            fuelMass = 0.67;
            fuelDelay = 3;
            motorDeltaV = 0.5;
            steerDelay = 2;
            guidanceDelay = 80;
            rangeGateMin = 42.0;
            rangeGateMax = 9.0;
            seekerFov = 80;
            minimumFov = 0.15;
            gimbalLimit = 40.0;
            vLaunch = 0.8;
            // rdTgo 300 is between the AA-8B value of 200 and the 400 used by the AA-2
            // definitions.
            rdTgo = 300.0;
            maxG = 4000.0;
            gLimit = 7.7;
            maxAlpha = 60;
            thrustVectorDeg = 0;
            wobble = 1.74;
            seekerLag = 30.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.04,/*z*/0);
            canUseIrSpectrum = true;
            mw_burnTime = 2.5;
            setAircraftDefaults();
        }
    }
}
