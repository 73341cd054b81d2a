/*
 * Builds the AA-12B definition. Each assignment sets an inherited MissileDefinition field to a
 * constant, and setAircraftDefaults is called last so it sees all of them.
 */
namespace ValleRa
{
    public class Aa12BMissile : MissileDefinition
    {
        public Aa12BMissile()
        {
            name = "AA-12B";
            fullName = "R-77-1 'AA-12 Adder'";
            // The family name shared with nothing else in this set, since the plain AA-12
            // definition does not assign baseName.
            baseName = "AA-12";
            mass = 190.0;
            caliber = 0.2;
            length = 3.71;
            motorIsp = 0.517;
            fuelMass = 0.498;
            fuelDelay = 22.0;
            motorDeltaV = 2.0;
            steerDelay = 6;
            guidanceDelay = 90;
            rangeGateMin = 35.0;
            rangeGateMax = 8.0;
            seekerFov = 90;
            minimumFov = 0.2;
            gimbalLimit = 55.0;
            vLaunch = 0.7;
            rdTgo = 500.0;
            // maxG 80000 is the largest value among these definitions; the plain AA-12 uses 50000.
            maxG = 80000.0;
            gLimit = 109.2;
            maxAlpha = 90;
            thrustVectorDeg = 0.5;
            wobble = 3.78;
            seekerLag = 30.0;
            seekerMinTmin = 14.7;
            CofMLocInches = new Math.Vector3D(/*x*/0,/*y*/-1.8,/*z*/0);
            canUseIrSpectrum = false;
            // useTVM is set here and in the plain AA-12, along with useClActiveRadarSeeker below;
            // the other definitions leave useTVM unassigned.
            useTVM = true;
            mw_burnTime = 4.5;
            useClActiveRadarSeeker = true;
            setAircraftDefaults();
        }
    }
}
