using UnityEngine;
using ValleRa;
using ValleRa.Physics;

/// <summary>
/// AircraftObject under the names the flight engine (FlightEngine.cs), the chase camera (AircraftCamera.cs),
/// the cockpit sounds (SoundManager.cs) and the main menu's hangar (MainScreen.cs) use.
/// </summary>
public partial class AircraftObject
{
	/// <summary>aircraftInitialized.</summary>
	public bool isReady
	{
		get { return aircraftInitialized; }
	}

	/// <summary>valleRa_BaseBody.</summary>
	public RigidBody rigidBody
	{
		get { return valleRa_BaseBody; }
	}

	/// <summary>valleRa_BaseBody: the body the chase camera follows.</summary>
	public RigidBody body
	{
		get { return valleRa_BaseBody; }
	}

	/// <summary>bombDropData: the gun barrels.</summary>
	public xsrd107f[] gunStations
	{
		get { return bombDropData; }
	}

	/// <summary>rocketLaunchData: the store stations.</summary>
	public xsrd107f[] weaponStations
	{
		get { return rocketLaunchData; }
	}

	/// <summary>bombDropData: the guns that fire the rounds (none when the aircraft has no gun).</summary>
	public xsrd107f[] gunObject
	{
		get { return bombDropData; }
	}

	/// <summary>targetAircraft.</summary>
	public AircraftObject target
	{
		get { return targetAircraft; }
		// Same field as missileAirTargetObject; setting either changes both.
		set { targetAircraft = value; }
	}

	/// <summary>targetObject.</summary>
	public GroundObject groundTarget
	{
		get { return targetObject; }
		set { targetObject = value; }
	}

	/// <summary>aircraftType: the definition, with the chase camera's and the cockpit sounds' parameters.</summary>
	public AircraftType parameters
	{
		get { return aircraftType; }
	}

	/// <summary>valleRa_State: the flight state (load factor, angle of attack, speed).</summary>
	public kk028x12 controller
	{
		get { return valleRa_State; }
	}

	/// <summary>How fast the aircraft turns about each axis.</summary>
	public Angular angular
	{
		// Builds a new Angular on each read, so read it once per frame as the camera does.
		get { return new Angular(valleRa_BaseBody); }
	}

	/// <summary>unityTransform: the model in the scene.</summary>
	public Transform mainObject
	{
		get { return unityTransform; }
	}

	/// <summary>IsPlayer.</summary>
	public bool IsPlayerAircraft()
	{
		return IsPlayer();
	}

	/// <summary>Explode: the aircraft is destroyed.</summary>
	public void Crash()
	{
		// Acts only once. A non-player aircraft's GameObject is destroyed.
		Explode();
	}

	/// <summary>ResetControl: the autopilot flies the aircraft from now on (the end of the mission).</summary>
	public void NegateDeflections()
	{
		// Also clears aircraftIsDead, and UpdatePhysics stops copying player input.
		ResetControl();
	}

	/// <summary>InitAircraft: the aircraft of that definition flown as that mission unit.</summary>
	public void setAircraft(AircraftType type, k41h7698 unit)
	{
		// A null unit keeps any unit attached earlier.
		InitAircraft(type, unit);
	}

	/// <summary>InitAircraft: the aircraft of the roster shown (no unit: in the hangar) or flown as that unit.</summary>
	public void Setup(AircraftInstance aircraft, k41h7698 unit)
	{
		// aircraft must be non-null.
		InitAircraft(aircraft.definition, unit);
	}

	/// <summary>IsNetUnit: the aircraft is flown as that mission unit.</summary>
	public bool containsAircraft(k41h7698 unit)
	{
		// Compares references; a null unit matches an aircraft that has none.
		return IsNetUnit(unit);
	}

	/// <summary>GetGunPosition: the muzzle of that gun barrel.</summary>
	public ValleRa.Math.Vector3D GunStartPos(int gun)
	{
		return GetGunPosition(gun);
	}

	/// <summary>RemoveStores: the stores and effects it put into the scene go with it.</summary>
	public void Unload()
	{
		// A second call finds nothing left to remove.
		RemoveStores();
	}
}
