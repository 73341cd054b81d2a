// Stand-in for the native plug-in that the quit flow shuts down after the ad wrappers, under the name the game
// calls it by, pju9j5y5. Nothing runs, so nothing is shut down.
namespace ValleRa
{
	public static class pju9j5y5
	{
		/// <summary>Shuts the plug-in down at quit.</summary>
		public static void b137fr58()
		{
		}
	}
}
