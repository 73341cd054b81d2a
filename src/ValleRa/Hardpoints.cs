namespace ValleRa
{
	/// <summary>
	/// What a station's store is, as the flight HUD asks it to choose the store's button and icon.
	/// </summary>
	public class Hardpoints
	{
		/// <summary>IsRadarType (iw7rs9bm.w7ng110d): an infrared store, the short-range missile (the SRM icon).</summary>
		public static bool IsSmall(WeaponData Store)
		{
			// Each check casts the store to MissileDefinition. A WeaponData that is not one throws
			// InvalidCastException instead of returning false.
			return iw7rs9bm.w7ng110d((MissileDefinition)Store);
		}

		/// <summary>
		/// IsPassiveType (iw7rs9bm.r557r32x): an air-to-ground store (unguided rockets, command, TV and anti-radiation
		/// missiles); an air-to-air missile is not one, and the HUD gives it an air-to-air seeker.
		/// </summary>
		public static bool IsMissile(WeaponData Store)
		{
			return iw7rs9bm.r557r32x((MissileDefinition)Store);
		}

		/// <summary>HasType (iw7rs9bm.x0zp12p9): the store is guided.</summary>
		public static bool IsGuided(WeaponData Store)
		{
			return iw7rs9bm.x0zp12p9((MissileDefinition)Store);
		}

		/// <summary>IsType9 (iw7rs9bm.pj0gb242): the store homes on radars.</summary>
		public static bool IsAntiRadar(WeaponData Store)
		{
			return iw7rs9bm.pj0gb242((MissileDefinition)Store);
		}

		/// <summary>IsType8 (iw7rs9bm.o2fj0v68): the store has a TV or imaging seeker.</summary>
		public static bool IsElectroOptical(WeaponData Store)
		{
			return iw7rs9bm.o2fj0v68((MissileDefinition)Store);
		}
	}
}
