/*
 * Populates the AA-1B definition with fixed literals for the inherited MissileDefinition fields
 * and ends with setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa1BMissile : MissileDefinition
    {
        public Aa1BMissile()
        {
            name = "AA-1B";
            fullName = "RS-2US 'AA-1 Alkali'";
            baseName = "AA-1";
            mass = 82.7;
            caliber = 0.2;
            length = 2.5;
            motorIsp = 0.267;
            fuelMass = 0.352;
            fuelDelay = 13;
            motorDeltaV = 0.5;
            steerDelay = 5;
            // Apart from the baseName line, this differs from the plain AA-1 only in
            // guidanceDelay, seekerFov, gimbalLimit and maxG: 50, 55, 20 and 7000 here against 45,
            // 50, 15 and 6000.
            guidanceDelay = 50;
            rangeGateMin = 10.0;
            rangeGateMax = 2.0;
            seekerFov = 55;
            minimumFov = 1.0;
            gimbalLimit = 20.0;
            vLaunch = 0.25;
            rdTgo = 2000.0;
            maxG = 7000.0;
            gLimit = 10.7;
            maxAlpha = 10;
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
