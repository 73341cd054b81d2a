// Stand-in for the game's session log that the debrief screen sends to the statistics server after a mission: the
// server is not reached, so the log is dropped.
namespace ValleRa
{
	public static class SessionLogger
	{
		/// <summary>Sends the session's log.</summary>
		public static void Submit()
		{
		}
	}
}
