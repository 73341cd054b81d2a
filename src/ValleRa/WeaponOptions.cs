global using WeaponOptions = ValleRa.xsrd107f;

namespace ValleRa
{
	/// <summary>
	/// A store station under the name the HUD_ weapon controls give it: WeaponOptions.
	/// </summary>
	public partial class StationStore
	{
		/// <summary>store: the weapon the station carries.</summary>
		public WeaponData aircraftWeapon
		{
			get { return store; }
		}

		/// <summary>count: the stores left.</summary>
		public int programmedRocketCount
		{
			// Read live on each access, so it always matches count.
			get { return count; }
		}

		/// <summary>station: the station's index.</summary>
		public int selectedHardpointsIndex
		{
			get { return station; }
		}

		/// <summary>IsWeapon: the station carries a store.</summary>
		public bool IsReady()
		{
			// Same test as IsWeapon; no further readiness check is added.
			return IsWeapon();
		}
	}
}
