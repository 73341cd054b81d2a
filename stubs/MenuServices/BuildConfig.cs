// Stand-in for the build's configuration flags that the options screen reads: this build allows the share-replay
// option (whether it is shown still depends on the device being able to record, ReplayShare.IsAvailable).
namespace ValleRa
{
	public static class BuildConfig
	{
		public static bool AllowShareReplay = true;
	}
}
