namespace ValleRa
{
	/// <summary>
	/// The loading text that the detail screen shows once its close slide has covered it (TextScreenManager's band).
	/// </summary>
	public class LoadingMessage
	{
		public void Show()
		{
			// The same call as LoadingAnimation.Draw, so both screens show the same band.
			TextScreenManager.ShowTextByLanguage(false);
		}
	}
}
