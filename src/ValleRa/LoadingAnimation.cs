namespace ValleRa
{
	/// <summary>
	/// The loading text that the main menu shows once its close slide has covered it (TextScreenManager's band).
	/// </summary>
	public class LoadingAnimation
	{
		public void Draw()
		{
			// The same call as LoadingMessage.Show, so both screens draw the same text band.
			TextScreenManager.ShowTextByLanguage(false);
		}
	}
}
