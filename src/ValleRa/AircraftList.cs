namespace ValleRa
{
	/// <summary>
	/// The aircraft roster under the names that the main screen uses; MissionSelectHelper holds it.
	/// </summary>
	public static class AircraftList
	{
		/// <summary>
		/// Keeps the aircraft in service by the year (-1: every year), the hidden ones too when full.
		/// </summary>
		public static void Filter(int year, bool full, int unused)
		{
			// All three go to MissionSelectHelper unchanged; the other methods here move only
			// among the aircraft this keeps.
			MissionSelectHelper.BuildFilter(year, full, unused);
		}

		/// <summary>
		/// The kept aircraft at or just before a roster index.
		/// </summary>
		public static int ClampIndex(int index)
		{
			return MissionSelectHelper.GetNearestUnitIndex(index);
		}

		/// <summary>
		/// The aircraft at a roster index, as the main menu reads it.
		/// </summary>
		public static AircraftInstance Get(int index)
		{
			// A new view on each call; this method doesn't check the index against the filter.
			return new AircraftInstance(index);
		}

		/// <summary>
		/// The roster index of the aircraft with the name, -1 if none.
		/// </summary>
		public static int IndexOf(string name)
		{
			return MissionSelectHelper.GetUnitIndex(name);
		}

		/// <summary>
		/// The next kept aircraft, wrapping to the first.
		/// </summary>
		public static int Next(int index)
		{
			return MissionSelectHelper.GetNextUnitIndex(index);
		}

		/// <summary>
		/// The previous kept aircraft, wrapping to the last.
		/// </summary>
		public static int Previous(int index)
		{
			return MissionSelectHelper.GetPreviousUnitIndex(index);
		}
	}
}
