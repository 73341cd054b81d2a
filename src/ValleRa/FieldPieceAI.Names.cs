global using GunTurret = ValleRa.FieldPieceAI;

using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// FieldPieceAI under the names its callers use: GroundObject (the turret's world matrix, the target)
	/// and ArtilleryInfantryGun, which builds it as its GunTurret (the turret angles and its orientation
	/// on the body).
	/// </summary>
	public partial class FieldPieceAI
	{
		public Angles3D Angles
		{
			get { return currentAngles; }
		}

		public Matrix3D Orientation
		{
			get { return localMatrix; }
		}

		public Matrix3D c3g1c7jp
		{
			// c3g1c7jp is rebuilt on every Update.
			get { return worldMatrix; }
		}

		public void dc82l4ro(cim34964 newTarget)
		{
			// A null target clears both target fields.
			SetTarget(newTarget);
		}
	}
}
