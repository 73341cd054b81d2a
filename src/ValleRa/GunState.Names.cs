namespace ValleRa
{
	/// <summary>
	/// GunState, the state of a ground unit (GroundObject, FieldPieceAI, MissileSiteAI), is the
	/// State of ArtilleryInfantryGun (= ArtilleryInfantryGun.oi4j22o0): the same eleven fields, seven flags, one count
	/// and three angles. Destroyed, firing and the turret yaw and pitch pair by use; the count is the
	/// guided missiles in the air and the third angle the unit's heading; the other flags pair by order.
	/// </summary>
	public partial class GunState
	{
		/// <summary>
		/// destroyed
		/// </summary>
		public bool ebkz5d69 { get { return IsDestroyed; } set { IsDestroyed = value; } }

		/// <summary>
		/// the guns are firing
		/// </summary>
		public bool z7a1pu33 { get { return IsFiring; } set { IsFiring = value; } }

		/// <summary>
		/// turret yaw, radians
		/// </summary>
		public double p9tq7886 { get { return Yaw; } set { Yaw = value; } }

		/// <summary>
		/// turret pitch, radians
		/// </summary>
		public double psnr4621 { get { return Pitch; } set { Pitch = value; } }

		/// <summary>
		/// heading the unit was placed with
		/// </summary>
		public double jh334k7y { get { return Damage; } set { Damage = value; } }

		/// <summary>
		/// guided missiles of the unit (and of its group leader) in the air
		/// </summary>
		public int cz9hs973 { get { return Ammo; } set { Ammo = value; } }

		/// <summary>
		/// the target is in line of sight
		/// </summary>
		public bool s385zn97 { get { return HasTarget; } set { HasTarget = value; } }

		/// <summary>
		/// the link to the group's radar (leader) is up, or none is needed
		/// </summary>
		public bool w3f1lm74 { get { return IsTracking; } set { IsTracking = value; } }

		/// <summary>
		/// the fire control asks for a missile launch
		/// </summary>
		public bool yhac15g4 { get { return IsReloading; } set { IsReloading = value; } }

		/// <summary>
		/// the body moves (follows the terrain)
		/// </summary>
		public bool su6g61e3 { get { return IsHidden; } set { IsHidden = value; } }

		/// <summary>
		/// the unit has guns
		/// </summary>
		public bool np2vp2vq { get { return IsSuppressed; } set { IsSuppressed = value; } }
	}
}
