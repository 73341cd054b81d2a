namespace ValleRa
{
	/// <summary>
	/// The text resources as the flight engine asks for them at the start of the flight. The fonts and texts are
	/// loaded where they are drawn (GameFont.LoadResource), so there is nothing to load ahead.
	/// </summary>
	public static class TextUtility
	{
		/// <summary>Loads the text resources (for the flight when true): nothing is loaded ahead.</summary>
		public static void LoadTextResources(bool inFlight)
		{
		}
	}
}
