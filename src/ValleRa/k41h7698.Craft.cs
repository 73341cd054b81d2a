global using CraftInfo = ValleRa.k41h7698;

namespace ValleRa
{
	/// <summary>
	/// k41h7698 under the name the flight engine (FlightEngine.cs) and the mission give the units they place: CraftInfo.
	/// </summary>
	public partial class k41h7698
	{
		/// <summary>
		/// the aircraft's definition, null for a ground unit
		/// </summary>
		public AircraftType acType
		{
			// The getter returns the same field that Data and acType read elsewhere, without
			// copying it.
			get { return uti8u5sg; }
		}

		/// <summary>
		/// the ground unit's definition, null for an aircraft
		/// </summary>
		public GroundObjectData groundObject
		{
			get { return oua06kq2; }
		}

		/// <summary>
		/// the leader of a unit group (the ground-attack spawner's SAM site leader): the units after it join it
		/// </summary>
		public bool isShip
		{
			// The getter only returns the field xp5eu6rv; nothing in the class sets it apart from
			// direct assignment.
			get { return xp5eu6rv; }
		}

		/// <summary>
		/// a member of a unit group that joins the leader placed before it
		/// </summary>
		public bool isShipEscort
		{
			get { return q35p8p78; }
		}

		/// <summary>
		/// where the unit is placed at spawning (position and orientation)
		/// </summary>
		public ValleRa.Physics.RigidBody pos
		{
			get { return a2i8pql7; }
		}

		/// <summary>
		/// the unit's live state as the target manager tracks it (its body and its range)
		/// </summary>
		public m77eh4b9 track
		{
			get { return ks4npznl; }
		}

		/// <summary>
		/// The unit's object is in the scene: the mission counts it as placed from now on.
		/// </summary>
		public void DestroyMessenger()
		{
			// This only sets j2cdbj08. n7eby383 counts the unit as active from then on, while
			// q7y2865m stays false.
			dy19nvk2();
		}

		/// <summary>
		/// the unit's definition, aircraft or ground unit
		/// </summary>
		public u1197ex3 GetIdentity()
		{
			// When both definitions are set, the aircraft wins. The result is null when neither is
			// set.
			return x798vk06();
		}
	}
}
