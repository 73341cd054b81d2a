using System.Collections.Generic;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// FlightEngine under the names of the combat objects: the hit tests and damage that BulletObject and MissileObject
/// ask for, the fire of ground units (GroundObject), the lists and the player's definition that the target manager
/// e29g2o6y scans, and the target manager itself (ia0r7mi0), which the HUD's weapon controls read.
/// </summary>
public partial class FlightEngine
{
	/// <summary>aircraftList.</summary>
	public List<AircraftObject> zyyrdl9u
	{
		get { return aircraftList; }
	}

	/// <summary>groundObjList.</summary>
	public List<GroundObject> x5686q5w
	{
		get { return groundObjList; }
	}

	/// <summary>missileList.</summary>
	public List<MissileObject> c52675ja
	{
		get { return missileList; }
	}

	/// <summary>playerAircraftType: the player's aircraft definition (its radar and guns).</summary>
	public AircraftType sf53h26n
	{
		get { return playerAircraftType; }
	}

	/// <summary>currentMission.</summary>
	public Mission q3or96uy
	{
		get { return currentMission; }
	}

	/// <summary>
	/// timerManager: the player's target manager (ranges, aspects, screen and radar flags of every aircraft and ground
	/// object, and the choice of targets), made when the flight starts (null before) and stepped every LateUpdate.
	/// </summary>
	public e29g2o6y ia0r7mi0
	{
		// Null until the first Update in which the player's aircraft reports ready.
		get { return timerManager; }
	}

	/// <summary>wh5d74tn: the effects.</summary>
	public ParticleEmitterManager Effects
	{
		get { return wh5d74tn; }
	}

	/// <summary>p1941cje: the terrain.</summary>
	public e5mawy49 Terrain
	{
		get { return p1941cje; }
	}

	/// <summary>q8ygrhr5: the sounds.</summary>
	public dgx5bxy9 Sounds
	{
		get { return q8ygrhr5; }
	}

	/// <summary>IsPlayerAircraftInBlastFieldParameter: a round of another shooter reaches the player.</summary>
	public bool n8uvfl09(Vector3D position, Vector3D direction, double stepSquared, double hitRadius)
	{
		// True when position lies within the player type's flightSize plus hitRadius. For example,
		// flightSize 5 and hitRadius 3 reach 8. Always false once the mission is complete or there
		// is no player aircraft.
		return IsPlayerAircraftInBlastFieldParameter(position, direction, stepSquared, hitRadius);
	}

	/// <summary>LookForAircraftInCircle: the aircraft other than the shooter that a round reaches.</summary>
	public AircraftObject jx2j4415(AircraftObject shooter, Vector3D position, Vector3D direction, double stepSquared, double hitRadius)
	{
		// Returns the first match in aircraftList order, or null. It skips the shooter and
		// destroyed aircraft, and its reach also adds currentMission.blastRadius.
		return LookForAircraftInCircle(shooter, position, direction, stepSquared, hitRadius);
	}

	/// <summary>LookForGroundObjectInCircle: the ground object that a round reaches.</summary>
	public GroundObject ovd523b0(Vector3D position, Vector3D direction, double stepSquared, double hitRadius)
	{
		// Returns the first match in groundObjList order, or null. Unlike the aircraft test, no
		// blastRadius margin is added.
		return LookForGroundObjectInCircle(position, direction, stepSquared, hitRadius);
	}

	/// <summary>AircraftHitBy: a round hits an aircraft.</summary>
	public void n85dog9g(AircraftObject aircraft, GunData round, k41h7698 shooter, Vector3D velocity)
	{
		// For the player, a gun round adds damage scaled by the mass ratio. Any other aircraft is
		// destroyed by its first hit.
		AircraftHitBy(aircraft, round, shooter, velocity);
	}

	/// <summary>GroundObjectHitBy: a round hits a ground object.</summary>
	public void vu5976u6(GroundObject groundObj, GunData round, k41h7698 shooter, Vector3D velocity)
	{
		GroundObjectHitBy(groundObj, round, shooter, velocity);
	}

	/// <summary>FireGun: a ground unit's gun fires a round.</summary>
	public void n6t6t151(GroundObject groundObj, xsrd107f gun)
	{
		FireGun(groundObj, gun);
	}

	/// <summary>FireMissile: a ground unit launches a missile.</summary>
	public void wt1g536p(GroundObject groundObj, MissileObject missile)
	{
		FireMissile(groundObj, missile);
	}

	/// <summary>AircraftHitBy: a missile hits its target aircraft.</summary>
	public void DamageAircraft(AircraftObject aircraft, MissileDefinition missile, k41h7698 shooter)
	{
		// A missile adds 2 to the player's damage, so with the default threshold of 3 the second
		// missile downs the player.
		AircraftHitBy(aircraft, missile, shooter);
	}

	/// <summary>GroundObjectHitBy: a missile hits a ground object.</summary>
	public void DamageGroundObject(GroundObject groundObj, MissileDefinition missile, k41h7698 shooter)
	{
		GroundObjectHitBy(groundObj, missile, shooter);
	}

	/// <summary>GroundObjectsInCircle: the ground objects within a missile's blast where it strikes the ground.</summary>
	public List<GroundObject> GetGroundObjectsInRange(Vector3D position, double range)
	{
		// Returns null rather than an empty list when nothing is in range or the mission is
		// complete.
		return GroundObjectsInCircle(position, range);
	}
}
