namespace ValleRa
{
	/// <summary>
	/// The darkening overlay over the main menu while a dialog or a service's screen is up (SkipColourFader: partial
	/// darkening, music muted).
	/// </summary>
	public class BusyOverlay : SkipColourFader
	{
		public BusyOverlay()
		{
		}

		public BusyOverlay(float Opacity) : base(Opacity)
		{
		}

		public void Update()
		{
			// The colour changes only through this call and the window draws only through OnGUI.
			// The owner has to call both.
			UpdateColour();
		}

		public void OnGUI()
		{
			StartWindow();
		}

		/// <summary>Back from the background: the overlay is taken up at its full darkness.</summary>
		public void Restart()
		{
			UpdateLastFrameRender();
		}

		/// <summary>Ends the overlay: the music comes back.</summary>
		public void Close()
		{
			SwitchColourFadeRender();
		}
	}
}
