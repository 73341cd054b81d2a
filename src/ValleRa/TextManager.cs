namespace ValleRa
{
	/// <summary>
	/// The text band of the boot screens (TextScreenManager) as the flight engine prepares it for the flight.
	/// </summary>
	public static class TextManager
	{
		/// <summary>ClearLangText: the band's place and style are set up again for the flight's screen.</summary>
		public static void BuildCachedText()
		{
			// Builds no cache; it only resets the band.
			TextScreenManager.ClearLangText();
		}
	}
}
