namespace ValleRa
{
	/// <summary>
	/// The flight's pause (tu01pcmf.r36n7b2p) under the name the flight engine clears it by when the flight starts.
	/// </summary>
	public static class FlightPause
	{
		/// <summary>The flight is paused: the simulation does not step.</summary>
		public static bool paused
		{
			// This is the same flag as GameClock.IsPaused, so setting it here pauses both.
			get { return tu01pcmf.r36n7b2p; }
			set { tu01pcmf.r36n7b2p = value; }
		}
	}
}
