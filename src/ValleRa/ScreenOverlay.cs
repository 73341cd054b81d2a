namespace ValleRa
{
	/// <summary>
	/// The darkening overlay state that the detail screen sets while it closes (AppGlobals.StopColouringRender).
	/// </summary>
	public class ScreenOverlay
	{
		public static void SetEnabled(bool Enabled)
		{
			// A global flag, shared with any other code that sets AppGlobals.StopColouringRender.
			AppGlobals.StopColouringRender = Enabled;
		}

		/// <summary>Redraws the screen's renderer (AppGlobals.RefreshRenderer).</summary>
		public static void Refresh()
		{
			AppGlobals.RefreshRenderer();
		}
	}
}
