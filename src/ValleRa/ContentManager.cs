namespace ValleRa
{
	/// <summary>
	/// Readies what the app keeps on the phone when the title screen starts.
	/// </summary>
	public class ContentManager
	{
		/// <summary>Loads the player's settings (GameSettings), with their defaults on the first run.</summary>
		public static void Init()
		{
			// All the work is in GameSettings.load; this class holds no state.
			GameSettings.load();
		}
	}
}
