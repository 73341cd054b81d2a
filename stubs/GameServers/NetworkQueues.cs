// Stand-ins for the game's network queues and the server's messages that the detail screen runs every frame: the
// servers are not reached, so nothing is posted, no command arrives and there is no message to show.
namespace ValleRa
{
	/// <summary>The threads that post data to the server.</summary>
	public static class NetCache
	{
		public static void CheckPostingThreads()
		{
		}
	}

	/// <summary>The commands that the server sends.</summary>
	public static class NetMsg
	{
		public static void UpdateCommandQueue()
		{
		}
	}

	/// <summary>The server's messages to the player, drawn over the detail screen.</summary>
	public class ServerMessages
	{
		public void OnGUI()
		{
		}
	}
}
