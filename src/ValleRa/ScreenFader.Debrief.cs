namespace ValleRa
{
	/// <summary>
	/// The screen fader as the debrief screen makes and draws it: over the app's white texture, which the fader's
	/// colour tints black.
	/// </summary>
	public partial class ScreenFader
	{
		public ScreenFader() : this(AppGlobals.WhiteTexture)
		{
		}

		public void OnGUI()
		{
			// Unity may call OnGUI several times a frame, and each call draws once.
			Draw();
		}
	}
}
