// Stand-in for the game service's per-frame work as the main menu calls it: the player is not signed in, so no
// service work arrives.
namespace ValleRa
{
	/// <summary>The service's per-frame work.</summary>
	public static class GameServices
	{
		public static void Update()
		{
		}
	}
}
