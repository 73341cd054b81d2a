/*
 * Reuses the complete CF5A setup from the base constructor. It then sets IsInterceptor to false,
 * clears the weapon stations and defines four mirrored rocket wing points before
 * AddRocketsAndBombsLaunchers.
 */
using ValleRa;
using ValleRa.Math;

public class CF5A_atg : CF5A
{
    public CF5A_atg()
    {
		specialAircraft = true;
		AircraftClass = "CF-5A_atg";
        IsInterceptor = false;

        ClearWeaponStations();

        RocketWingPoints = new Vector3D[] {
            new Vector3D(-3.074, 0.049, -0.82),
            new Vector3D(3.074, 0.049, -0.82),
            new Vector3D(-2.316, -0.094, -0.82),
            new Vector3D(2.316, -0.094, -0.82)
        };

        RocketWeaponClass = "Rocket_68mm";
        RocketWingCapacity = 18;
        RocketMaxWeaponMass = 544;
        AddRocketsAndBombsLaunchers();
    }
}
