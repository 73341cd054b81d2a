/*
 * Fills in the AA-11D definition with constant values for every listed MissileDefinition field, in
 * a fixed order, and finishes with setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa11DMissile : MissileDefinition
    {
        public Aa11DMissile()
        {
            name = "AA-11D";
            fullName = "R-74M 'AA-11 Archer'";
            baseName = "AA-11";
            mass = 105.0;
            caliber = 0.165;
            length = 2.93;
            motorIsp = 0.506;
            fuelMass = 0.723;
            fuelDelay = 7.4;
            motorDeltaV = 0.5;
            steerDelay = 4;
            // guidanceDelay 110 is the highest in the AA-11 family. Apart from the minimumSpeed
            // line that only AA-11C has, guidanceDelay, rangeGateMin and maxG are the only
            // assigned values that differ from AA-11C.
            guidanceDelay = 110;
            rangeGateMin = 60.0;
            rangeGateMax = 9.0;
            seekerFov = 97;
            minimumFov = 0.15;
            gimbalLimit = 70.0;
            vLaunch = 1.0;
            rdTgo = 250.0;
            maxG = 40000.0;
            gLimit = 48.0;
            maxAlpha = 90;
            thrustVectorDeg = 0;
            wobble = 2.43;
            seekerLag = 28.0;
            seekerMinTmin = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.449,/*z*/0);
            canUseIrSpectrum = true;
            mw_burnTime = 3.0;
            setAircraftDefaults();
        }
    }
}
