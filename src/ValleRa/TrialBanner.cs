namespace ValleRa
{
	/// <summary>
	/// The ad banner that the version without the full purchase shows under the main menu. The banner is the ad
	/// network's own view (Ads), drawn by the plug-in, not by the game's GUI.
	/// </summary>
	public class TrialBanner
	{
		/// <summary>
		/// Each new instance calls Ads.ShowBanner again, so building one is enough to show the
		/// banner.
		/// </summary>
		public TrialBanner()
		{
			Ads.ShowBanner();
		}

		/// <summary>
		/// Draws nothing, because the plug-in draws the banner itself.
		/// </summary>
		public void Draw()
		{
		}
	}
}
