/*
 * Sets up the AA-13 definition through constant assignments to inherited MissileDefinition fields,
 * then calls setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa13Missile : MissileDefinition
    {
        public Aa13Missile()
        {
            name = "AA-13";
            fullName = "R-37 'AA-13 Arrow'";
            // baseName repeats name exactly, as in the AA-9 definition.
            baseName = "AA-13";
            // mass 600 is the heaviest of these definitions. motorIsp, fuelMass, gLimit and
            // seekerLag match the AA-9 values.
            mass = 600.0;
            caliber = 0.38;
            length = 4.2;
            motorIsp = 0.569;
            fuelMass = 0.558;
            fuelDelay = 60.0;
            motorDeltaV = 2.0;
            steerDelay = 6;
            guidanceDelay = 90;
            rangeGateMin = 15.0;
            rangeGateMax = 7.0;
            seekerFov = 75;
            minimumFov = 0.5;
            gimbalLimit = 45.0;
            vLaunch = 0.35;
            rdTgo = 600.0;
            maxG = 50000.0;
            gLimit = 89.8;
            maxAlpha = 90;
            thrustVectorDeg = 0.3;
            wobble = 4.56;
            seekerLag = 25.0;
            seekerMinTmin = 0;
            minimumSpeed = 0;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-2.125,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 6.0;
            setAircraftDefaults();
        }
    }
}
