namespace ValleRa
{
	/// <summary>
	/// The conditions an aircraft must meet before a key can unlock it: KeyFormer's checks, under the names that
	/// RouteEligibility uses (which is KeyFormer.CanUnlock's test for a roster aircraft).
	/// </summary>
	public static class o2ru34kc
	{
		/// <summary>The player has the level that a key unlock of the aircraft needs.</summary>
		public static bool ir8z48u9(AircraftType aircraft)
		{
			// Both checks build UIYearData from the roster index looked up by name, not from the
			// aircraft object itself.
			return KeyFormer.HasRequiredLevel(new UIYearData(sxc1ihj3.c65dj7tj(aircraft.w644g5m0)));
		}

		/// <summary>The campaign has reached the year that a key unlock of the aircraft needs.</summary>
		public static bool l945b336(AircraftType aircraft)
		{
			return KeyFormer.HasRequiredYear(new UIYearData(sxc1ihj3.c65dj7tj(aircraft.w644g5m0)));
		}
	}
}
