namespace ValleRa
{
	/// <summary>
	/// The darkening overlay over the options screen while the review sign-in is up (SkipColourFader: partial
	/// darkening, music muted).
	/// </summary>
	public class LoginScreen : SkipColourFader
	{
		/// <summary>
		/// Opacity goes unchanged to SkipColourFader.
		/// </summary>
		public LoginScreen(float Opacity) : base(Opacity)
		{
		}

		public void Update()
		{
			// The fade advances here, while DoGUI only starts the window.
			UpdateColour();
		}

		public void DoGUI()
		{
			StartWindow();
		}
	}
}
