namespace ValleRa
{
	/// <summary>
	/// The banner ad as the menus use it: the banner session ssp43133.
	/// </summary>
	public class Ads
	{
		private static bool started;

		/// <summary>Shows (and refreshes) the banner.</summary>
		public static void ShowBanner()
		{
			// The session is started once, before the first show. RemoveBanner clears the flag, so
			// the next show starts a new session.
			if (!started)
			{
				ssp43133.cfv23a4k();
				started = true;
			}
			ssp43133.a3j5u000();
		}

		public static void HideBanner()
		{
			ssp43133.pmjkof2h();
		}

		/// <summary>Ends the banner session.</summary>
		public static void RemoveBanner()
		{
			ssp43133.ad7kd077();
			started = false;
		}
	}
}
