/*
 * Creates the AA-3C definition by assigning constants to inherited MissileDefinition fields, with
 * setAircraftDefaults as the last call.
 */
namespace ValleRa
{
    public class Aa3CMissile : MissileDefinition
    {
        public Aa3CMissile()
        {
            name = "AA-3C";
            fullName = "R-98MR 'AA-3 Anab-C'";
            mass = 265.0;
            caliber = 0.275;
            length = 4.18;
            motorIsp = 0.441;
            fuelMass = 0.648;
            fuelDelay = 40.0;
            motorDeltaV = 2.0;
            steerDelay = 5;
            guidanceDelay = 70;
            rangeGateMin = 15.0;
            rangeGateMax = 2.5;
            seekerFov = 75;
            minimumFov = 1.0;
            gimbalLimit = 30.0;
            vLaunch = 0.25;
            rdTgo = 2000.0;
            // This is identical to AA-3A except for seekerFov 75, maxG 23000 and maxAlpha 30,
            // where AA-3A has 65, 19000 and 20.
            maxG = 23000.0;
            gLimit = 36.1;
            maxAlpha = 30;
            thrustVectorDeg = 0.3;
            wobble = 4.56;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-3.11,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 3.0;
            // Runs after all the literals above, so it sees every one of them.
            setAircraftDefaults();
        }
    }
}
