using ValleRa;

/// <summary>
/// The nations of k3xs0is5.vw7djewh under the names that the AircraftsP18B definitions use.
/// </summary>
public static class Aircrafts
{
	/// <summary>
	/// These are aliases only: each constant equals the k3xs0is5.vw7djewh member of the same name,
	/// so values compare equal across all these classes.
	/// </summary>
	public static class Countries
	{
		/// <summary>
		/// Being const, the value is copied into each caller at compile time.
		/// </summary>
		public const k3xs0is5.vw7djewh USN = k3xs0is5.vw7djewh.USN;
	}
}

/// <summary>
/// The nations of k3xs0is5.vw7djewh under the names that the F-4B definitions (F4B.cs) use.
/// </summary>
public static class Forces
{
	public static class Branch
	{
		public const k3xs0is5.vw7djewh USN = k3xs0is5.vw7djewh.USN;
	}
}

/// <summary>
/// The nations of k3xs0is5.vw7djewh under the names that the CF-104/CF-5A definitions use.
/// </summary>
public static class Nations
{
	public static class Country
	{
		public const k3xs0is5.vw7djewh CANADA = k3xs0is5.vw7djewh.CANADA;
		/// <summary>
		/// CANADA and CANADA_OLD are separate members, and the grouped lists in g3i2g4x1 show them
		/// as two groups.
		/// </summary>
		public const k3xs0is5.vw7djewh CANADA_OLD = k3xs0is5.vw7djewh.CANADA_OLD;
	}
}

/// <summary>
/// The nations of k3xs0is5.vw7djewh under the names that the MiG-23 definitions (MiG-23M.cs...) use.
/// </summary>
public static class Manufacturers
{
	public static class ManufacturerType
	{
		public const k3xs0is5.vw7djewh SOVIET = k3xs0is5.vw7djewh.SOVIET;
		public const k3xs0is5.vw7djewh EGERMANY = k3xs0is5.vw7djewh.EGERMANY;
	}
}

/// <summary>
/// The nations of k3xs0is5.vw7djewh under the names that the AircraftData definitions use.
/// </summary>
public static class AircraftInfo
{
	public static class ManufacturerID
	{
		public const k3xs0is5.vw7djewh SOVIET = k3xs0is5.vw7djewh.SOVIET;
	}
}

/// <summary>
/// The nations of k3xs0is5.vw7djewh under the names that the 1959 ground-unit definitions use.
/// </summary>
public static class Loadouts
{
	public static class Nation
	{
		public const k3xs0is5.vw7djewh RAF = k3xs0is5.vw7djewh.RAF;
		public const k3xs0is5.vw7djewh SOVIET = k3xs0is5.vw7djewh.SOVIET;
		public const k3xs0is5.vw7djewh USAF = k3xs0is5.vw7djewh.USAF;
		public const k3xs0is5.vw7djewh USMC = k3xs0is5.vw7djewh.USMC;
		public const k3xs0is5.vw7djewh WGERMANY = k3xs0is5.vw7djewh.WGERMANY;
	}
}

namespace ValleRa
{
	/// <summary>
	/// The nations of k3xs0is5.vw7djewh under the names that the F-16 definitions use.
	/// </summary>
	public static class Nation
	{
		/// <summary>
		/// This is distinct from Loadouts.Nation; inside namespace ValleRa the short name Nation
		/// finds this class.
		/// </summary>
		public static class AirForce
		{
			public const k3xs0is5.vw7djewh USAF = k3xs0is5.vw7djewh.USAF;
		}
	}

	/// <summary>
	/// The nations of k3xs0is5.vw7djewh under the names that the F-4 definitions of F4C_F4D_F4E.cs use.
	/// </summary>
	public static class UnitIdent
	{
		public static class OriginType
		{
			public const k3xs0is5.vw7djewh USAF = k3xs0is5.vw7djewh.USAF;
		}
	}

	/// <summary>
	/// The nations of k3xs0is5.vw7djewh under the names that the definitions of Su7_SuperMystere_Vampire_Vautour_Yak36.cs (Country) and the ground guns (Side) use.
	/// </summary>
	public static class NationInfo
	{
		public static class Country
		{
			public const k3xs0is5.vw7djewh FRANCE = k3xs0is5.vw7djewh.FRANCE;
			public const k3xs0is5.vw7djewh RAF = k3xs0is5.vw7djewh.RAF;
			public const k3xs0is5.vw7djewh SOVIET_NAVY = k3xs0is5.vw7djewh.SOVIET_NAVY;
		}

		/// <summary>
		/// Country and Side differ only by name; Side.SOVIET equals every other SOVIET alias.
		/// </summary>
		public static class Side
		{
			public const k3xs0is5.vw7djewh SOVIET = k3xs0is5.vw7djewh.SOVIET;
		}
	}

	/// <summary>
	/// The nations of k3xs0is5.vw7djewh under the names that the pvidb5pw ground-unit definitions use.
	/// </summary>
	public static class NationData
	{
		public static class Nation
		{
			public const k3xs0is5.vw7djewh SOVIET = k3xs0is5.vw7djewh.SOVIET;
			public const k3xs0is5.vw7djewh USAF = k3xs0is5.vw7djewh.USAF;
			public const k3xs0is5.vw7djewh USMC = k3xs0is5.vw7djewh.USMC;
		}
	}
}

namespace ValleRa.Networking
{
	/// <summary>
	/// The nations of k3xs0is5.vw7djewh under the names that the Su-30 definitions use.
	/// </summary>
	public static class AeroflyNationCode
	{
		/// <summary>
		/// Lives in ValleRa.Networking, so callers elsewhere need that namespace or the full name.
		/// </summary>
		public const k3xs0is5.vw7djewh RUSSIA_NEW = k3xs0is5.vw7djewh.RUSSIA_NEW;
	}
}
