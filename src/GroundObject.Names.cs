using UnityEngine;

using ValleRa;
using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;
using ValleRa.Physics;

/// <summary>
/// GroundObject under the names its other callers use: FlightEngine (which creates, hits, destroys and fires it),
/// MissileObject (its launcher and target), BulletObject (the shooter of a round) and the target manager e29g2o6y.
/// </summary>
public partial class GroundObject
{
	/// <summary>
	/// The body a round is fired from: the unit's body turned to its turret's aim.
	/// </summary>
	private RigidBody gunFrame;

	/// <summary>conn_toValleraUnit: FlightEngine.CreateGroundObject joins the new object to its unit.</summary>
	public void setGroundObject(GroundObjectData unit, k41h7698 instance)
	{
		// With a null instance this only stores the name and definition; the unit is neither
		// initialized nor updated.
		conn_toValleraUnit(unit, instance);
	}

	/// <summary>groundUnit: the unit's definition.</summary>
	public GroundObjectData groundObject
	{
		get { return groundUnit; }
	}

	/// <summary>unitInstance: the unit as the mission and the sensors know it.</summary>
	public k41h7698 groundInfo
	{
		get { return unitInstance; }
	}

	/// <summary>rigidBody.</summary>
	public RigidBody groundFrame
	{
		get { return rigidBody; }
	}

	/// <summary>IsDestroyed.</summary>
	public bool IsCrashed()
	{
		return IsDestroyed();
	}

	/// <summary>DestroyGroundUnit.</summary>
	public void Crash()
	{
		DestroyGroundUnit();
	}

	/// <summary>
	/// At the end of the mission: the fire control drops its target, so the turret goes back to rest and the guns
	/// stop after their burst.
	/// </summary>
	public void NegateAllDeflections()
	{
		unitSimulation.xnl60dpl.dc82l4ro(null);
	}

	/// <summary>
	/// ToggleAdopt: the unit escorts a group leader (the SAM launchers of a site follow its radar). FlightEngine names
	/// the leader after the unit is initialized, so the leader's state is adopted at once, as Initialize does.
	/// </summary>
	public void SetShipEscort(GroundObject leader)
	{
		// Repeats Initialize's adoption because Initialize has already run. The leader must itself
		// be initialized, or leaderState stays null and UpdateState never follows it.
		ToggleAdopt(leader);
		leaderState = leader.unitState;
		unitState.w3f1lm74 = true;
		this.leader = null;
	}

	/// <summary>GetMountPosition: the muzzle of the gun at that mount.</summary>
	public Vector3D GunStartPos(int index)
	{
		return GetMountPosition(index);
	}

	/// <summary>GetGroundUnitRotation: the turret's aim.</summary>
	public Quaternion GetRotation()
	{
		return GetGroundUnitRotation();
	}

	/// <summary>unitInstance.</summary>
	public k41h7698 UnitInfo
	{
		get { return unitInstance; }
	}

	/// <summary>rigidBody.</summary>
	public RigidBody Body
	{
		get { return rigidBody; }
	}

	/// <summary>AlignBody: a missile sits on its launcher.</summary>
	public void PlaceOnLauncher(RigidBody body, int index)
	{
		// Needs an initialized unit with a turret; unlike GunStartPos this has no fallback.
		AlignBody(body, index);
	}

	/// <summary>DecrementLaunchCount: a guided missile of the unit is gone.</summary>
	public void MissileFinished()
	{
		// Does nothing before initialization; while following a leader, the leader's count
		// overwrites the decrement on the next fixed step.
		DecrementLaunchCount();
	}

	/// <summary>unitInstance.</summary>
	public k41h7698 w80j6876
	{
		get { return unitInstance; }
	}

	/// <summary>
	/// The shooter's body for a round: where the unit is and how fast it moves, pointing where the turret aims
	/// (the fire control fires when the barrel, its world matrix, is on the target), or the unit's own body if it has
	/// no turret.
	/// </summary>
	public RigidBody r3kld488()
	{
		if (unitSimulation == null || unitSimulation.wul4d7s8 == null)
		{
			return rigidBody;
		}
		if (gunFrame == null)
		{
			// One gunFrame is reused, so each call overwrites the body returned by the last one;
			// callers must take what they need before calling again.
			gunFrame = new RigidBody();
		}
		// Position and velocity are copied on every call, so a round starts where the unit is now
		// and inherits its motion.
		gunFrame.position = rigidBody.position;
		gunFrame.velocity = rigidBody.velocity;
		gunFrame.SetOrientation(unitSimulation.xnl60dpl.c3g1c7jp);
		return gunFrame;
	}

	/// <summary>IsLeader (k41h7698.kk4iv443, the unit is run elsewhere): its rounds do no damage here.</summary>
	public bool i9e457ih()
	{
		return IsLeader();
	}

	/// <summary>wasInitialized: the unit is in play.</summary>
	public bool v2yjl6ap
	{
		get { return wasInitialized; }
	}

	/// <summary>groundUnitTransform.</summary>
	public Transform pwlwe536
	{
		get { return groundUnitTransform; }
	}

	/// <summary>groundUnit.</summary>
	public GroundObjectData y1761g0c
	{
		get { return groundUnit; }
	}
}
