// Stand-in for the native pop-up plug-in, under the name the game calls it by, d860cs32: the activity spinner
// stays up while its pop-up is open, and the detail pop-up is shown through it. No pop-up is ever open here.
namespace ValleRa
{
	public static class d860cs32
	{
		/// <summary>A native pop-up is open.</summary>
		public static bool o3965yi5()
		{
			return false;
		}

		/// <summary>Shows the pop-up of the detail screen.</summary>
		public static void wy1na77z()
		{
		}
	}
}
