// Stand-in for the ad network's plug-in that the game's ad wrappers talk to (ssp43133 the banner, f25818jr the
// interstitial) and that the menus' video rewards ask. The network is there and takes every request, but it never
// has an ad to show: no banner is ever shown, no interstitial or video is ever ready.
namespace AdNetwork
{
	/// <summary>The banner at the bottom of the screen.</summary>
	public static class AdBanner
	{
		/// <summary>The banners asked for.</summary>
		public static int Requests;

		/// <summary>Starts the banner session and asks for a banner.</summary>
		public static void Start()
		{
			Requests++;
		}

		/// <summary>Asks for a new banner.</summary>
		public static void Reload()
		{
			Requests++;
		}

		/// <summary>Takes the banner off the screen.</summary>
		public static void Close()
		{
		}

		/// <summary>Ends the banner session.</summary>
		public static void Stop()
		{
		}

		/// <summary>The height the banner takes at the bottom of the screen: none while none is shown.</summary>
		public static float Height()
		{
			return 0f;
		}
	}

	/// <summary>The full-screen ad shown between screens.</summary>
	public static class AdInterstitial
	{
		/// <summary>The interstitials asked for.</summary>
		public static int Requests;

		/// <summary>Starts the interstitial service; it is there.</summary>
		public static bool Init()
		{
			return true;
		}

		/// <summary>Asks for an interstitial to be loaded; none ever is.</summary>
		public static void Load()
		{
			Requests++;
		}

		/// <summary>An interstitial is loaded and can be shown.</summary>
		public static bool IsReady()
		{
			return false;
		}

		/// <summary>Shows the loaded interstitial: there is none, so nothing is shown.</summary>
		public static void Show()
		{
		}

		/// <summary>Ends the interstitial service.</summary>
		public static void Release()
		{
		}
	}

	/// <summary>The rewarded video.</summary>
	public static class AdVideo
	{
		/// <summary>A video is loaded and can be shown.</summary>
		public static bool IsReady()
		{
			return false;
		}

		/// <summary>Shows a video; false, as there is none to show.</summary>
		public static bool Show()
		{
			return false;
		}
	}
}
