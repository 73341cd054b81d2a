using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;
using UnityEngine;

/// <summary>
/// AircraftObject under the names of the combat objects: MissileObject (its launcher and target), BulletObject (the
/// shooter and the target of a round), GroundObject (the target of its fire control) and the target manager e29g2o6y.
/// </summary>
public partial class AircraftObject
{
	/// <summary>valleRa_SBE: the aircraft as the mission and the sensors know it.</summary>
	public k41h7698 UnitInfo
	{
		// Same reference as ybeym3ct; it is null for an aircraft with no mission unit.
		get { return valleRa_SBE; }
	}

	/// <summary>valleRa_SBE.</summary>
	public k41h7698 ybeym3ct
	{
		get { return valleRa_SBE; }
	}

	/// <summary>valleRa_BaseBody.</summary>
	public RigidBody Body
	{
		get { return valleRa_BaseBody; }
	}

	/// <summary>valleRa_BaseBody.</summary>
	public RigidBody ed4m2ch1
	{
		get { return valleRa_BaseBody; }
	}

	/// <summary>valleRa_State: the flight state.</summary>
	public kk028x12 m4cdx72b
	{
		// Null on a display-only aircraft.
		get { return valleRa_State; }
	}

	/// <summary>valleRa_Core: the flight model.</summary>
	public cim34964 u281cnw1
	{
		get { return valleRa_Core; }
	}

	/// <summary>unityTransform.</summary>
	public Transform j873rv20
	{
		get { return unityTransform; }
	}

	/// <summary>aircraftType.</summary>
	public AircraftType xn2hfie9
	{
		get { return aircraftType; }
	}

	/// <summary>aircraftType: the model whose stores may sit on moving parts.</summary>
	public AircraftType Model
	{
		get { return aircraftType; }
	}

	/// <summary>aircraftInitialized: the aircraft is in play.</summary>
	public bool b6rf49gy
	{
		get { return aircraftInitialized; }
	}

	/// <summary>IsPlayer.</summary>
	public bool dm5r9427()
	{
		return IsPlayer();
	}

	/// <summary>IsRemote: the aircraft is run elsewhere, so its rounds do no damage here.</summary>
	public bool f9743zw7()
	{
		// False without a unit, so such an aircraft counts as local.
		return IsRemote();
	}

	/// <summary>IsRemote: a remote aircraft's missiles only show; their hits are counted where it is run.</summary>
	public bool UsesDummyMissiles()
	{
		return IsRemote();
	}

	/// <summary>GetStationOffset: where the store of that station sits on the model now.</summary>
	public Vector3D GetStationPosition(int station)
	{
		// Returns the zero vector before offsets exist or for an index out of range.
		return GetStationOffset(station);
	}

	/// <summary>DecrementMissilesInFlight: a missile the aircraft launched is gone.</summary>
	public void MissileFinished()
	{
		// Pairs with the increment at each launch in UpdateStores; does nothing without a flight
		// state.
		DecrementMissilesInFlight();
	}
}
