namespace ValleRa
{
	/// <summary>
	/// The darkening overlay (BusyOverlay) that the debrief screen draws while a service's screen is up.
	/// </summary>
	public class OverlayDialog : BusyOverlay
	{
		public OverlayDialog()
		{
		}

		/// <summary>
		/// Opacity goes straight to the BusyOverlay constructor.
		/// </summary>
		public OverlayDialog(float Opacity) : base(Opacity)
		{
		}
	}
}
