namespace ValleRa
{
	/// <summary>
	/// The aircraft roster under the names that the game's callers use; MissionSelectHelper holds it.
	/// </summary>
	public static class sxc1ihj3
	{
		/// <summary>
		/// The aircraft at a roster index, null when out of range.
		/// </summary>
		public static AircraftType cvsv677p(int index)
		{
			return MissionSelectHelper.GetUnitAt(index);
		}

		/// <summary>
		/// The aircraft with the name, null if none.
		/// </summary>
		public static AircraftType s1b6zns0(string name)
		{
			return MissionSelectHelper.GetUnit(name);
		}

		/// <summary>
		/// The roster index of the aircraft with the name, -1 if none.
		/// </summary>
		public static int c65dj7tj(string name)
		{
			// This returns -1 for an unknown name; check for it before using the result as an
			// index.
			return MissionSelectHelper.GetUnitIndex(name);
		}

		/// <summary>
		/// Number of aircraft in the roster.
		/// </summary>
		public static int f7200dak()
		{
			return MissionSelectHelper.GetUnitCount();
		}

		/// <summary>
		/// Number of aircraft that the last year filter kept.
		/// </summary>
		public static int g435vh08()
		{
			// This reflects only the most recent filter run and stays stale until the filter runs
			// again.
			return MissionSelectHelper.GetFilteredCount();
		}

		/// <summary>
		/// Roster index of the filtered aircraft at a position.
		/// </summary>
		public static int mmxuavk0(int position)
		{
			// Positions run from 0 to g435vh08()-1 and give roster indices; pass the result to
			// cvsv677p.
			return MissionSelectHelper.GetFilteredUnitIndex(position);
		}
	}
}
