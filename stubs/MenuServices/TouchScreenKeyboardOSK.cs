// Stand-in for the on-screen keyboard and social-media dialog plug-in that the detail screen drives: no keyboard or
// dialog is ever open on this device.
namespace ValleRa
{
	public static class TouchScreenKeyboardOSK
	{
		public static void Update()
		{
		}

		public static void Close()
		{
		}

		/// <summary>Offers to share on social media; the plug-in shows nothing.</summary>
		public static void DialogMessageSocialMedia()
		{
		}
	}
}
