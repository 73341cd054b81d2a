namespace ValleRa
{
	/// <summary>
	/// The aircraft roster (MissionSelectHelper) as the main menu readies it.
	/// </summary>
	public class AircraftDatabase
	{
		/// <summary>Builds the roster if it is not built yet.</summary>
		public static void Prepare()
		{
			// The count returned is discarded.
			MissionSelectHelper.GetUnitCount();
		}

		public static bool IsLoaded()
		{
			// A roster with zero units reports false.
			return MissionSelectHelper.GetUnitCount() > 0;
		}
	}
}
