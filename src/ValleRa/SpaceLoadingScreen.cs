namespace ValleRa
{
	/// <summary>
	/// The loading text that a screen shows while the next one loads (TextScreenManager's text band).
	/// </summary>
	public class SpaceLoadingScreen
	{
		public static void DoGUI(bool RecheckPosition)
		{
			// Same call as StatusBox.ShowSpinner; the flag is passed through unchanged.
			TextScreenManager.ShowTextByLanguage(RecheckPosition);
		}
	}
}
