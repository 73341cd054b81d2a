/*
 * Defines the AA-3D parameters through fixed assignments to MissileDefinition fields, followed by
 * setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa3DMissile : MissileDefinition
    {
        public Aa3DMissile()
        {
            name = "AA-3D";
            fullName = "R-98MT 'AA-3 Anab-D'";
            mass = 285.0;
            caliber = 0.275;
            length = 4.05;
            motorIsp = 0.441;
            fuelMass = 0.648;
            fuelDelay = 40.0;
            motorDeltaV = 2.0;
            steerDelay = 2;
            guidanceDelay = 70;
            rangeGateMin = 15.0;
            rangeGateMax = 2.5;
            // Compared with AA-3B, only seekerFov (80 vs 70) and maxAlpha (40 vs 30) change, and
            // neither definition assigns vLaunch.
            seekerFov = 80;
            minimumFov = 1.0;
            gimbalLimit = 25.0;
            rdTgo = 2000.0;
            maxG = 14000.0;
            gLimit = 37.8;
            maxAlpha = 40;
            thrustVectorDeg = 0.3;
            wobble = 4.56;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-3.11,/*z*/0);
            canUseIrSpectrum = false;
            // This pairs with canUseIrSpectrum being false, as in AA-3B and AA-6B.
            useIrSeeker = true;
            mw_burnTime = 3.0;
            setAircraftDefaults();
        }
    }
}
