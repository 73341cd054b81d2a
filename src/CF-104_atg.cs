using ValleRa;
using ValleRa.Math;

/// <summary>
/// Starts from the complete CF104 setup, because the base constructor runs first. It then clears
/// the weapon stations and declares two rocket wing points.
/// </summary>
public class CF104_atg : CF104
{
    public CF104_atg()
    {
        specialAircraft = true;
        AircraftClass = "CF-104_atg";
        IsInterceptor = false;

        ClearWeaponStations();

        RocketWingPoints = new Vector3D[] {
            new Vector3D(-1.88, 0.57, -0.8999999999999999),
            new Vector3D(1.88, 0.57, -0.8999999999999999)
        };

        RocketWeaponClass = "Rocket_68mm";
        RocketWingCapacity = 18;
        // 272 is half the 544 that the four-point variants use.
        RocketMaxWeaponMass = 272;
        AddRocketsAndBombsLaunchers();
    }
}
