/*
 * Creates the AA-11 definition by writing literal values into inherited MissileDefinition fields,
 * with setAircraftDefaults as the final step.
 */
namespace ValleRa
{
    public class Aa11Missile : MissileDefinition
    {
        public Aa11Missile()
        {
            // No baseName is assigned here, unlike the AA-11B, AA-11C and AA-11D definitions,
            // which set it to this name.
            name = "AA-11";
            fullName = "R-73 'AA-11 Archer'";
            mass = 105.0;
            caliber = 0.165;
            length = 2.93;
            motorIsp = 0.506;
            fuelMass = 0.723;
            fuelDelay = 7.4;
            motorDeltaV = 0.5;
            steerDelay = 4;
            guidanceDelay = 80;
            rangeGateMin = 50.0;
            rangeGateMax = 9.0;
            seekerFov = 90;
            minimumFov = 0.15;
            gimbalLimit = 50.0;
            vLaunch = 0.9;
            rdTgo = 250.0;
            // This is the lowest maxG of the four AA-11 definitions, which use 30000 or 40000.
            maxG = 20000.0;
            gLimit = 48.0;
            maxAlpha = 70;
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
