namespace ValleRa
{
	/// <summary>
	/// The state of the flight (tu01pcmf) under the name the HUD_ weapon controls read it by.
	/// </summary>
	public class GameManager
	{
		/// <summary>r36n7b2p: the flight is paused.</summary>
		public static bool isPaused
		{
			// Read-only here. This class offers no way to change the pause.
			get { return tu01pcmf.r36n7b2p; }
		}
	}
}
