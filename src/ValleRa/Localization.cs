namespace ValleRa
{
	/// <summary>
	/// The game's texts: they are built into the code, so they are always loaded.
	/// </summary>
	public class Localization
	{
		public static bool IsLoaded()
		{
			// A constant, so any wait for the texts to load ends at once.
			return true;
		}
	}
}
