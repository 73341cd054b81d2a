/*
 * Defines the AA-7C parameters as a flat list of literal assignments to MissileDefinition fields,
 * finished by setAircraftDefaults.
 */
namespace ValleRa
{
    public class Aa7CMissile : MissileDefinition
    {
        public Aa7CMissile()
        {
            name = "AA-7C";
            fullName = "R-24R 'AA-7 Apex-C'";
            mass = 250.0;
            caliber = 0.223;
            // This definition is longer and heavier than AA-7A (4.3 vs 4.06, 250 vs 223), and has
            // a lower fuelMass and a longer fuelDelay.
            length = 4.3;
            motorIsp = 0.441;
            fuelMass = 0.531;
            fuelDelay = 35.0;
            motorDeltaV = 2.0;
            steerDelay = 5;
            guidanceDelay = 60;
            rangeGateMin = 15.0;
            rangeGateMax = 7.0;
            seekerFov = 75;
            minimumFov = 0.5;
            gimbalLimit = 40.0;
            vLaunch = 0.4;
            rdTgo = 500.0;
            maxG = 40000.0;
            gLimit = 93.1;
            maxAlpha = 50;
            thrustVectorDeg = 0.3;
            wobble = 2.71;
            seekerLag = 25.0;
            seekerMinTmin = 10.8;
            // minimumSpeed 0.366 is below the AA-7A value of 0.496.
            minimumSpeed = 0.366;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-2.17,/*z*/0);
            canUseIrSpectrum = false;
            mw_burnTime = 3.0;
            setAircraftDefaults();
        }
    }
}
