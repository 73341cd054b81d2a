/*
 * Creates the AA-7A definition by assigning constants to inherited MissileDefinition fields, then
 * calling setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa7AMissile : MissileDefinition
    {
        public Aa7AMissile()
        {
            name = "AA-7A";
            fullName = "R-23R 'AA-7 Apex-A'";
            mass = 223.0;
            caliber = 0.223;
            length = 4.06;
            motorIsp = 0.436;
            fuelMass = 0.615;
            fuelDelay = 25.0;
            motorDeltaV = 2.0;
            steerDelay = 5;
            guidanceDelay = 55;
            rangeGateMin = 15.0;
            rangeGateMax = 5.0;
            seekerFov = 65;
            minimumFov = 1.0;
            gimbalLimit = 35.0;
            vLaunch = 0.3;
            rdTgo = 2000.0;
            maxG = 35000.0;
            gLimit = 82.9;
            maxAlpha = 40;
            thrustVectorDeg = 0.3;
            wobble = 2.69;
            seekerLag = 25.0;
            // Only AA-7A and AA-7C set both seekerMinTmin and minimumSpeed to non-zero values.
            seekerMinTmin = 9.5;
            minimumSpeed = 0.496;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-2.05,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 3.0;
            // Called after all the assignments, so it can read each of them.
            setAircraftDefaults();
        }
    }
}
