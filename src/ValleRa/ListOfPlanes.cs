namespace ValleRa
{
	/// <summary>
	/// The aircraft roster under the names that the detail screen uses; MissionSelectHelper holds it.
	/// </summary>
	public static class ListOfPlanes
	{
		/// <summary>
		/// Keeps the aircraft in service by the year (-1: every year), the hidden ones too when showAll.
		/// </summary>
		public static void UpdateAircraftDetailLists(int year, bool showAll, int unused)
		{
			// This builds the filter that the index methods below step through, so call it before
			// them whenever year or showAll changes.
			MissionSelectHelper.BuildFilter(year, showAll, unused);
		}

		/// <summary>
		/// The kept aircraft at or just before a roster index.
		/// </summary>
		public static int ValidateAircraftIndex(int index)
		{
			return MissionSelectHelper.GetNearestUnitIndex(index);
		}

		/// <summary>
		/// The aircraft at a roster index, as the detail sheet reads it.
		/// </summary>
		public static AircraftDetails GetDetailsForAircraftIndex(int index)
		{
			// A new AircraftDetails is made on every call, and nothing is cached.
			return new AircraftDetails(index);
		}

		/// <summary>
		/// The next kept aircraft, wrapping to the first.
		/// </summary>
		public static int GetSelectedAircraftLeftToRight(int index)
		{
			// Both stepping methods go by the kept aircraft only, never the whole roster.
			return MissionSelectHelper.GetNextUnitIndex(index);
		}

		/// <summary>
		/// The previous kept aircraft, wrapping to the last.
		/// </summary>
		public static int GetSelectedAircraftRightToLeft(int index)
		{
			return MissionSelectHelper.GetPreviousUnitIndex(index);
		}
	}
}
