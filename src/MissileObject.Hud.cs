using ValleRa;
using ValleRa.Physics;
using UnityEngine;

/// <summary>
/// MissileObject under the names the HUD parts (the radar, the target boxes and arrows) read it by.
/// </summary>
public partial class MissileObject
{
	/// <summary>The missile object is not gone (mState.IsDestroyed).</summary>
	public bool isAlive
	{
		// A missile with no mState also reads as not alive, so the HUD skips it.
		get { return mState != null && !mState.IsDestroyed; }
	}

	/// <summary>mIsPlayerMissile: the player's missile.</summary>
	public bool isFriendly
	{
		get { return mIsPlayerMissile; }
	}

	/// <summary>mTargetAircraft.</summary>
	public AircraftObject target
	{
		get { return mTargetAircraft; }
	}

	/// <summary>mTransform.</summary>
	public Transform missileTransform
	{
		get { return mTransform; }
	}

	/// <summary>mBody.</summary>
	public RigidBody frame
	{
		get { return mBody; }
	}

	/// <summary>The name of the missile's definition (its catalogue key).</summary>
	public string missileName
	{
		get { return mDefinition.vyqjf91m; }
	}
}
