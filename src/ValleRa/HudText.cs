namespace ValleRa
{
	/// <summary>
	/// The text band of the boot screens (TextScreenManager) as the flight engine writes its "Saving data" line in it.
	/// </summary>
	public static class HudText
	{
		/// <summary>ShowTextCustomAbsolute: the text across the screen at a height given for a 320 pixel high screen.</summary>
		public static void DrawCenterJustifiedText(string text, float y)
		{
			// The text is centred across the screen; the caller sets only its height.
			TextScreenManager.ShowTextCustomAbsolute(text, y);
		}
	}
}
