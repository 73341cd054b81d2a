using ValleRa;
using ValleRa.Math;

/// <summary>
/// BulletObject under the name FlightEngine.FireGun uses.
/// </summary>
public partial class BulletObject
{
	/// <summary>Launch: a round fired by an aircraft from a muzzle position.</summary>
	public void setBullet(GunData round, AircraftObject shooter, Vector3D muzzlePosition)
	{
		// Forwards unchanged to Launch, which copies the shooter's state and starts per-frame
		// updates.
		Launch(round, shooter, muzzlePosition);
	}

	/// <summary>Launch: a round fired by a ground unit from a muzzle position.</summary>
	public void setBullet(GunData round, GroundObject shooter, Vector3D muzzlePosition)
	{
		// Ground shooters resolve to the overload that leaves attacker null and attackerIsPlayer
		// false.
		Launch(round, shooter, muzzlePosition);
	}
}
