namespace ValleRa
{
	/// <summary>
	/// The flight's clock as the ground gun and bullet simulations read it: tu01pcmf's pause flag.
	/// </summary>
	public static class GameClock
	{
		/// <summary>
		/// the flight is paused: the simulations do not step
		/// </summary>
		public static bool IsPaused
		{
			// Read-only here; FlightPause.paused sets the same flag.
			get { return tu01pcmf.r36n7b2p; }
		}
	}
}
