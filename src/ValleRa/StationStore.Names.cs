global using ArmamentBay = ValleRa.StationStore;

namespace ValleRa
{
	/// <summary>
	/// StationStore under the name the flight engine (FlightEngine.cs) gives a gun or store station (ArmamentBay), and
	/// built from a definition as a ground unit builds its own.
	/// </summary>
	public partial class StationStore
	{
		/// <summary>
		/// A station of that gun or store, as a ground unit builds its own from its definition (xsrd107f).
		/// </summary>
		public StationStore(int storeCount, WeaponData storeType, int stationIndex)
		{
			// This constructor never sets isSpecial, so UseSpecial does nothing for such a
			// station.
			count = storeCount;
			store = storeType;
			station = stationIndex;
		}

		/// <summary>store.</summary>
		public WeaponData weapon
		{
			get { return store; }
		}

		/// <summary>station: the gun (barrel) whose muzzle the round leaves from.</summary>
		public int gunOffset
		{
			get { return station; }
		}

		/// <summary>count.</summary>
		public int ammoCount
		{
			get { return count; }
		}

		/// <summary>IsWeapon: the station holds a store.</summary>
		public bool IsUsable()
		{
			// False for an empty station, whose store is null.
			return IsWeapon();
		}
	}
}
