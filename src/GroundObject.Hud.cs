using ValleRa;
using ValleRa.Physics;
using UnityEngine;

/// <summary>
/// GroundObject under the names the HUD parts (the radar, the target boxes and arrows) read it by.
/// </summary>
public partial class GroundObject
{
	/// <summary>unitInstance: the unit as the sensors know it.</summary>
	public FlightModel flightModel
	{
		// Each member only forwards to a field of the main class; groundUnitTransform and
		// rigidBody stay null until an instance is attached and initialized.
		get { return unitInstance; }
	}

	/// <summary>groundUnitTransform.</summary>
	public Transform targetTransform
	{
		get { return groundUnitTransform; }
	}

	/// <summary>IsDestroyed.</summary>
	public bool IsDead()
	{
		return IsDestroyed();
	}

	/// <summary>rigidBody.</summary>
	public RigidBody frame
	{
		get { return rigidBody; }
	}

	/// <summary>groundUnit: the unit's definition, with its infrared threat.</summary>
	public FlareData flareData
	{
		get { return groundUnit; }
	}
}
