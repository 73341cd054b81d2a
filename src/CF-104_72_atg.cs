/*
 * Reuses the whole CF104_72 setup, since the base constructor runs first. It then sets
 * IsInterceptor to false, clears the weapon stations and defines four rocket wing points before
 * calling AddRocketsAndBombsLaunchers.
 */
using ValleRa;
using ValleRa.Math;

public class CF104_72_atg : CF104_72
{
    public CF104_72_atg()
    {
        specialAircraft = true;
		AircraftClass = "CF-104_72_atg";
        IsInterceptor = false;

        ClearWeaponStations();

        RocketWingPoints = new Vector3D[] {
            new Vector3D(-2.158, 0.57, -0.95),
            new Vector3D(2.158, 0.57, -0.95),
            new Vector3D(-1.716, 0.57, -0.95),
            new Vector3D(1.716, 0.57, -0.95)
        };

        RocketWeaponClass = "Rocket_68mm";
        RocketWingCapacity = 18;
        RocketMaxWeaponMass = 544;
        AddRocketsAndBombsLaunchers();
    }
}
