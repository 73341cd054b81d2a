/*
 * Fills in the AA-2D definition with fixed values for each inherited MissileDefinition field, with
 * setAircraftDefaults run last.
 */
namespace ValleRa
{
    public class Aa2DMissile : MissileDefinition
    {
        public Aa2DMissile()
        {
            name = "AA-2D";
            fullName = "R-13M 'AA-2 Atoll-D'";
            mass = 90.0;
            caliber = 0.127;
            length = 2.83;
            motorIsp = 0.691;
            fuelMass = 2.332;
            fuelDelay = 11.3;
            motorDeltaV = 0.5;
            steerDelay = 2;
            guidanceDelay = 70;
            // The range gate pair of 22 and 5 differs from the 14 and 2 that the AA-2 and AA-2C
            // definitions use.
            rangeGateMin = 22.0;
            rangeGateMax = 5.0;
            seekerFov = 75;
            minimumFov = 0.4;
            gimbalLimit = 30.0;
            vLaunch = 0.6;
            rdTgo = 400.0;
            maxG = 15000.0;
            // gLimit 38.7 is about three times the AA-2 and AA-2C values of 11.4 and 12.8.
            gLimit = 38.7;
            maxAlpha = 40;
            thrustVectorDeg = 0;
            wobble = 2.58;
            seekerLag = 21.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.41,/*z*/0);
            canUseIrSpectrum = true;
            mw_burnTime = 2.5;
            setAircraftDefaults();
        }
    }
}
