using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>
	/// ArtilleryInfantryGun, the simulation of one ground unit that GroundObject builds from its k41h7698 and ticks
	/// (new ArtilleryInfantryGun(instance), rpmc6g7s(dt)): built from the unit instance
	/// (GroundObjectInstance = k41h7698), it holds the definition, the state, the body, the fire control
	/// (GunTurret = FieldPieceAI, built as new FieldPieceAI(this, instance)) and the muzzle and launcher
	/// positions, and each step runs the fire control and copies the turret angles into the state.
	/// These are the names GroundObject and FieldPieceAI use.
	/// </summary>
	public partial class ArtilleryInfantryGun
	{
		/// <summary>
		/// Every wrapper here returns the gun's own field. Data is typed GroundGunData and is
		/// handed out as GroundObjectData.
		/// </summary>
		public GroundObjectData x6332rh1
		{
			get { return Data; }
		}

		public GunState oi4j22o0
		{
			get { return State; }
		}

		public RigidBody ry87dc3w
		{
			get { return Body; }
		}

		public FieldPieceAI xnl60dpl
		{
			get { return Turret; }
		}

		public MuzzleLocator wul4d7s8
		{
			// This is null when the data has no turret, because Muzzle is only built when
			// HasTurret is set.
			get { return Muzzle; }
		}

		public void rpmc6g7s(double deltaTime)
		{
			// This behaves the same as Update. It does nothing while GameClock is paused or the
			// gun is destroyed.
			Update(deltaTime);
		}
	}

	/// <summary>
	/// MuzzleLocator under the names GroundObject uses: the world position of a launcher (where a missile
	/// sits) and of a gun mount.
	/// </summary>
	public partial class MuzzleLocator
	{
		/// <summary>
		/// The index must fall inside the data's EjectPositions, and q21x34e9 likewise inside
		/// MuzzlePositions.
		/// </summary>
		public Vector3D a71p2j41(int index)
		{
			return GetEjectWorldPosition(index);
		}

		public Vector3D q21x34e9(int index)
		{
			return GetMuzzleWorldPosition(index);
		}
	}
}
