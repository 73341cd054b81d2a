/*
 * Populates the AA-8B definition with constant values for inherited MissileDefinition fields and
 * ends with setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa8BMissile : MissileDefinition
    {
        public Aa8BMissile()
        {
            name = "AA-8B";
            fullName = "R-60M 'AA-8 Aphid'";
            // At 45, this is the lightest definition here except AA-8.
            mass = 45.0;
            caliber = 0.12;
            length = 2.137;
            motorIsp = 0.536;
            fuelMass = 0.672;
            fuelDelay = 3.5;
            motorDeltaV = 0.5;
            steerDelay = 3;
            guidanceDelay = 85;
            rangeGateMin = 45.0;
            rangeGateMax = 9.0;
            seekerFov = 85;
            minimumFov = 0.12;
            gimbalLimit = 45.0;
            vLaunch = 0.9;
            rdTgo = 200.0;
            // maxG and gLimit (7200 and 14.9) are both above the AA-8 values of 4000 and 7.7.
            maxG = 7200.0;
            gLimit = 14.9;
            maxAlpha = 70;
            thrustVectorDeg = 0;
            wobble = 1.74;
            seekerLag = 30.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.06,/*z*/0);
            canUseIrSpectrum = true;
            mw_burnTime = 2.5;
            setAircraftDefaults();
        }
    }
}
