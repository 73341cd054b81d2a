// Stand-in for the app's native helper plug-in (device facts) that the options screen asks: the device is a phone
// whose system version the plug-in does not report (0).
namespace ValleRa
{
	public static class NativeCommon
	{
		/// <summary>The device is a tablet.</summary>
		public static bool IsTablet = false;

		/// <summary>The system version as the plug-in reports it (e.g. 500 for 5.0.0); 0: not reported.</summary>
		public static int OSVersion = 0;
	}
}
