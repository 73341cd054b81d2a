namespace ValleRa
{
	/// <summary>
	/// The text band that tells the player to wait (TextScreenManager) under the names that the debrief screen uses.
	/// </summary>
	public class StatusBox
	{
		/// <summary>Shows the text at the height given on the 320-high screen.</summary>
		public static void Show(string Text, float Y)
		{
			// Y is an absolute height, unlike TextMgr.DrawString's offset.
			TextScreenManager.ShowTextCustomAbsolute(Text, Y);
		}

		/// <summary>Shows the loading text while the next screen loads.</summary>
		public static void ShowSpinner(bool RecheckPosition)
		{
			// Same call as SpaceLoadingScreen.DoGUI.
			TextScreenManager.ShowTextByLanguage(RecheckPosition);
		}
	}
}
