/*
 * Defines the AA-2C parameters as a straight sequence of constant assignments to MissileDefinition
 * fields, ending in setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa2CMissile : MissileDefinition
    {
        public Aa2CMissile()
        {
            name = "AA-2C";
            fullName = "R-3R 'AA-2 Atoll-C'";
            mass = 93.0;
            // The caliber of 0.127 and the CofMLocInches y value of -1.41 are the same in all
            // three AA-2 definitions.
            caliber = 0.127;
            length = 3.5;
            motorIsp = 0.649;
            fuelMass = 2.48;
            fuelDelay = 11.0;
            motorDeltaV = 0.5;
            steerDelay = 5;
            guidanceDelay = 50;
            rangeGateMin = 14.0;
            rangeGateMax = 2.0;
            seekerFov = 60;
            minimumFov = 0.5;
            gimbalLimit = 25.0;
            vLaunch = 0.3;
            rdTgo = 400.0;
            maxG = 8000.0;
            gLimit = 12.8;
            maxAlpha = 30;
            thrustVectorDeg = 0;
            wobble = 2.72;
            seekerLag = 20.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.41,/*z*/0);
            canUseIrSpectrum = true;
            // mw_burnTime 2.5 is also used by the other AA-2 definitions and by both AA-8
            // definitions.
            mw_burnTime = 2.5;
            setAircraftDefaults();
        }
    }
}
