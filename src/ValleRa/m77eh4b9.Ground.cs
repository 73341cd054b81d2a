namespace ValleRa
{
	/// <summary>
	/// m77eh4b9 under the name the ground unit simulation (ArtilleryInfantryGun) reads it by.
	/// </summary>
	public partial class m77eh4b9
	{
		/// <summary>
		/// the unit's live body
		/// </summary>
		public ValleRa.Physics.RigidBody Body
		{
			// This is the same object that frame returns, not a copy.
			get { return dilfau6q; }
		}
	}
}
