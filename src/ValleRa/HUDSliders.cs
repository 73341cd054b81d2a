namespace ValleRa
{
	/// <summary>
	/// The flight HUD's calls around its sliding buttons when they all fly out (the mission's end, the full-screen view
	/// while paused) and back. Nothing in the game keeps a slide clock or a delayed pause for them: the buttons'
	/// own slides (MenuButtonBase) do the work, so these have nothing to do.
	/// </summary>
	public class HUDSliders
	{
		/// <summary>
		/// Both stay empty, so the HUD's calls around a fly-out do nothing while the buttons slide
		/// by themselves.
		/// </summary>
		public static void ResetSliderTimer()
		{
		}

		public static void DelayedHUDPause()
		{
		}
	}
}
