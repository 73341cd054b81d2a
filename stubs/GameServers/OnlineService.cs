// Stand-ins for the game's online service as the flight scene uses it (the player's online status, the progress sent
// after a flight, the mission statistics): the servers are not reached, so the player is never signed in and what is
// sent is dropped.
namespace ValleRa
{
	/// <summary>The online service.</summary>
	public static class OnlineService
	{
		/// <summary>Not signed in: the servers are not reached.</summary>
		public static bool isSignedIn
		{
			get { return false; }
		}

		/// <summary>Sets the player's online status: not reached.</summary>
		public static void SetStatus(bool inMenus, bool available)
		{
		}

		/// <summary>Sends the player's progress: not reached.</summary>
		public static void SubmitProgress()
		{
		}
	}

	/// <summary>The mission statistics server.</summary>
	public static class StatsReporter
	{
		/// <summary>Sends the mission's statistics: not reached.</summary>
		public static void Report(object mission)
		{
		}
	}
}
