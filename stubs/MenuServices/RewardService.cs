// Stand-ins for the reward-video service that the main and detail screens use: the service is ready (the menus
// wait for that), but no reward video is ever shown, so no reward is ever granted.
namespace ValleRa
{
	/// <summary>The reward service.</summary>
	public static class RewardService
	{
		/// <summary>The service has started.</summary>
		public static bool IsReady()
		{
			return true;
		}

		/// <summary>Grants the unlock that a watched reward video earned; none is ever watched.</summary>
		public static void GrantUnlock()
		{
		}
	}

	/// <summary>The reward-video player of the detail screen.</summary>
	public class RewardVideoController
	{
		/// <summary>Takes up the video again after the app was paused.</summary>
		public void Refresh()
		{
		}

		public void Update()
		{
		}

		/// <summary>Draws the video's overlay; no video plays.</summary>
		public void OnGuiDraw()
		{
		}
	}
}
