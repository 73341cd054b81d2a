// Stand-in for the game's statistics server as the statistics compiler feeds it (the mission's values, the
// aircraft it counts): the server is not reached, so what is set is dropped.
namespace ValleRa
{
	/// <summary>The values of the mission sent with the statistics.</summary>
	public static class StatisticsData
	{
		public static void SetInt(string key, int value)
		{
		}

		public static void SetString(string key, string value)
		{
		}
	}

	/// <summary>The aircraft that the statistics count.</summary>
	public static class AircraftStats
	{
		public static void Register(string aircraftName)
		{
		}
	}
}
