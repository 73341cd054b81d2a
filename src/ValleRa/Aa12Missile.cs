/*
 * Defines the AA-12 parameters as literal field assignments on a MissileDefinition subclass, with
 * setAircraftDefaults called after all of them.
 */
namespace ValleRa
{
    public class Aa12Missile : MissileDefinition
    {
        public Aa12Missile()
        {
            name = "AA-12";
            fullName = "R-77 'AA-12 Adder'";
            // This definition is lighter and shorter than AA-12B (175 vs 190, 3.6 vs 3.71) but has
            // the same caliber and motor values.
            mass = 175.0;
            caliber = 0.2;
            length = 3.6;
            motorIsp = 0.517;
            fuelMass = 0.498;
            fuelDelay = 22.0;
            motorDeltaV = 2.0;
            steerDelay = 6;
            guidanceDelay = 80;
            rangeGateMin = 35.0;
            rangeGateMax = 7.0;
            seekerFov = 90;
            minimumFov = 0.2;
            gimbalLimit = 50.0;
            vLaunch = 0.6;
            rdTgo = 500.0;
            maxG = 50000.0;
            gLimit = 109.2;
            maxAlpha = 80;
            thrustVectorDeg = 0.5;
            wobble = 3.78;
            seekerLag = 30.0;
            // The non-zero seekerMinTmin of 14.7 is the same as in AA-12B; most other definitions
            // here set it to 0.
            seekerMinTmin = 14.7;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.8,/*z*/0);
            canUseIrSpectrum = false;
            useTVM = true;
            mw_burnTime = 4.5;
            useClActiveRadarSeeker = true;
            setAircraftDefaults();
        }
    }
}
