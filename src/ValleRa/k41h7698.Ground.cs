global using GroundObjectInstance = ValleRa.k41h7698;

namespace ValleRa
{
	/// <summary>
	/// k41h7698 under the names the ground unit simulation (ArtilleryInfantryGun) reads it by.
	/// </summary>
	public partial class k41h7698
	{
		/// <summary>
		/// the ground unit's definition
		/// </summary>
		public GroundObjectData Data
		{
			// This is the same field as groundObject, so it is null for a unit built from an
			// AircraftType.
			get { return oua06kq2; }
		}

		/// <summary>
		/// the unit's live state, with the body that the simulation moves
		/// </summary>
		public m77eh4b9 Physics
		{
			get { return ks4npznl; }
		}

		/// <summary>
		/// where the unit was placed at spawning (position and orientation)
		/// </summary>
		public ValleRa.Physics.RigidBody Placement
		{
			// This is the placement body, not the live one. Physics.Body is a separate object that
			// the simulation moves.
			get { return a2i8pql7; }
		}
	}
}
