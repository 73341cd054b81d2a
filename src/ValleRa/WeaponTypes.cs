namespace ValleRa
{
	/// <summary>
	/// Weapon classes by their guidance type, as MissileObject asks them.
	/// </summary>
	public static class WeaponTypes
	{
		/// <summary>
		/// An air-to-air weapon: any seeker but the ground-attack types (unguided, command, TV and anti-radiation,
		/// iw7rs9bm.r557r32x).
		/// </summary>
		public static bool IsAirToAir(MissileDefinition definition)
		{
			// Anything r557r32x rejects counts as air-to-air, including guidance types added
			// later.
			return !iw7rs9bm.r557r32x(definition);
		}
	}
}
