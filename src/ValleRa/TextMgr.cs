namespace ValleRa
{
	/// <summary>
	/// The text band near the bottom of the boot and title screens (TextScreenManager) under another name.
	/// </summary>
	public class TextMgr
	{
		/// <summary>Shows a text in the band, moved down by an offset.</summary>
		public static void DrawString(string Text, float YOffset)
		{
			// The offset moves the text from the band's place.
			TextScreenManager.ShowTextCustom(Text, YOffset);
		}

		/// <summary>Sets the band's font up again for the next text.</summary>
		public static void UseSmall2Font(bool Small)
		{
			// Small is ignored: both values reset the band alike.
			TextScreenManager.ClearLangText();
		}
	}
}
