using UnityEngine;
using ValleRa;
using ValleRa.Math;
using ValleRaEngine = ValleRa.Coordinates.ValleRaEngine;

/// <summary>
/// FlightEngine under the names the aircraft object (AircraftObject.cs), the chase camera (AircraftCamera.cs)
/// and the HUD's sounds use.
/// </summary>
public partial class FlightEngine
{
	/// <summary>playerAircraft.</summary>
	public AircraftObject ph04qgfq
	{
		get { return playerAircraft; }
	}

	/// <summary>playerAircraft: the aircraft the chase camera follows.</summary>
	public AircraftObject mainAircraftObject
	{
		get { return playerAircraft; }
	}

	/// <summary>terrain.</summary>
	public TerrainManager p1941cje
	{
		get { return terrain; }
	}

	/// <summary>weaponManager: the effect prefabs.</summary>
	public WeaponManager wh5d74tn
	{
		get { return weaponManager; }
	}

	/// <summary>ccipAudio: the engine, gun and explosion sounds.</summary>
	public CcipAudio q8ygrhr5
	{
		get { return ccipAudio; }
	}

	/// <summary>cockpitSounds (none when the radio is off).</summary>
	public CockpitSounds audioManager
	{
		get { return cockpitSounds; }
	}

	/// <summary>tacticalCam: the tilt that flies the player's aircraft.</summary>
	public k55ww2an i4vr9mz3
	{
		get { return tacticalCam; }
	}

	/// <summary>tacticalCam: the tilt as the chase camera reads it.</summary>
	public InputData inputData
	{
		get { return tacticalCam; }
	}

	/// <summary>PlayerScreenProjectionPoint: the point ahead of the player's guns that the chase camera aims at.</summary>
	public Vector3D GetRelativePosition()
	{
		// Each call also refreshes the bullet speed and direction that GetTargetLeadPosition
		// reads. It returns the zero vector until the player's frame exists.
		return PlayerScreenProjectionPoint();
	}

	/// <summary>AircraftCrashed: the aircraft hit the ground.</summary>
	public void cnc57n0m(AircraftObject aircraft)
	{
		AircraftCrashed(aircraft);
	}

	/// <summary>FireGun.</summary>
	public void q55uul9f(AircraftObject aircraft, xsrd107f gun)
	{
		FireGun(aircraft, gun);
	}

	/// <summary>FireMissile.</summary>
	public void qxao3hym(AircraftObject aircraft, MissileObject missile)
	{
		FireMissile(aircraft, missile);
	}

	/// <summary>
	/// The aircraft releases a pair of decoys from its dispensers (its reference points, left and right). The first
	/// pair of a release decoys the missiles aimed at it (TargetDestroyed), each pair sounds in the player's cockpit.
	/// </summary>
	public void b0kidvm6(AircraftObject aircraft, bool first)
	{
		// Runs before any decoy is made, so with first set, missiles drop this aircraft even if no
		// decoy object can be built.
		TargetDestroyed(aircraft, first);
		// side takes only -1 and then 1, giving one decoy per dispenser, each with the aircraft's
		// rotation.
		for (double side = -1.0; side <= 1.0; side += 2.0)
		{
			Vector3D start = aircraft.GetReferencePointPosition(side);
			GameObject decoyObject = ObjectUtil.CreateGameObjReflectionPrefab(DecoyObject.TAG, ValleRaEngine.toUnity(start), aircraft.GetRotation());
			// If the prefab or its component cannot be made, that side's decoy is skipped and the
			// other side still launches.
			if (decoyObject != null)
			{
				DecoyObject decoy = (DecoyObject)decoyObject.GetComponent(DecoyObject.TAG);
				if (decoy != null)
				{
					// Starts with the velocity of its reference point, so the decoy leaves
					// carrying the aircraft's motion there.
					decoy.Launch(start, aircraft.GetReferencePointVelocity(side));
				}
			}
		}
	}
}
