using ValleRa;
using ValleRa.Physics;
using UnityEngine;

/// <summary>
/// AircraftObject under the names the flight HUD (GameHUD), its parts (the radar, the target boxes and arrows) and its
/// weapon controls read and set it by.
/// </summary>
public partial class AircraftObject
{
	/// <summary>valleRa_State: the flight state (speed, altitude, Mach, height above the ground).</summary>
	public FlightData flightData
	{
		// Null on a display-only aircraft, as are flightInput and status.
		get { return valleRa_State; }
	}

	/// <summary>valleRa_Input: the controls the HUD's buttons set.</summary>
	public FlightInput flightInput
	{
		get { return valleRa_Input; }
	}

	/// <summary>valleRa_Input, as the gun control reads its trigger.</summary>
	public zd2x179p ygnwz7mm
	{
		get { return valleRa_Input; }
	}

	/// <summary>aircraftType: the aircraft's definition.</summary>
	public FlightRules flightRules
	{
		get { return aircraftType; }
	}

	/// <summary>bombDropData: the gun barrels (null without guns).</summary>
	public xsrd107f[] gunControllers
	{
		// Same array as gunStations and gunObject.
		get { return bombDropData; }
	}

	/// <summary>rocketLaunchData: the store stations, the rocket pods last (null without stores).</summary>
	public HardpointController[] hardpointControllers
	{
		get { return rocketLaunchData; }
	}

	/// <summary>miscData: the decoy dispenser.</summary>
	public xsrd107f decoyController
	{
		get { return miscData; }
	}

	/// <summary>The aircraft is not destroyed.</summary>
	public bool isAlive
	{
		// True for an aircraft without a unit, since IsDestroyed is false then.
		get { return !IsDestroyed(); }
	}

	/// <summary>IsDestroyed.</summary>
	public bool IsDead()
	{
		return IsDestroyed();
	}

	/// <summary>targetAircraft: the aircraft the next missile is launched at.</summary>
	public AircraftObject missileAirTargetObject
	{
		get { return targetAircraft; }
		// Same field as target.
		set { targetAircraft = value; }
	}

	/// <summary>targetObject: the ground object the next missile is launched at.</summary>
	public GroundObject missileGroundTargetObject
	{
		get { return targetObject; }
		// Same field as groundTarget; LaunchStore uses it only when no air target is set.
		set { targetObject = value; }
	}

	/// <summary>valleRa_BaseBody.</summary>
	public RigidBody frame
	{
		get { return valleRa_BaseBody; }
	}

	/// <summary>valleRa_SBE: the aircraft as the sensors know it.</summary>
	public FlightModel flightModel
	{
		get { return valleRa_SBE; }
	}

	/// <summary>valleRa_Core: the flight core (its radar, its height above the ground).</summary>
	public cim34964 status
	{
		get { return valleRa_Core; }
	}

	/// <summary>unityTransform.</summary>
	public Transform targetTransform
	{
		get { return unityTransform; }
	}

	/// <summary>unityTransform.</summary>
	public Transform cachedTransform
	{
		get { return unityTransform; }
	}

	/// <summary>valleRa_State: the flight state, with the aircraft's infrared threat.</summary>
	public ExhaustData exhaustData
	{
		get { return valleRa_State; }
	}

	/// <summary>aircraftType: the aircraft's definition (with its jammer).</summary>
	public AircraftType aircraftData
	{
		get { return aircraftType; }
	}

	/// <summary>The distance from the player's aircraft, m (the target manager sets it each frame).</summary>
	public double currentDistance
	{
		// Needs valleRa_SBE, which a display-only aircraft without a unit lacks.
		get { return valleRa_SBE.ks4npznl.pgfenft0; }
	}
}
