// Stand-in for the automated-test ("monkey") and demo build hooks that the boot and fader code call (DataCollector,
// MissionInit, GameConfig): this is a normal build, so no monkey run and no demo.
namespace ValleRa
{
	public static class DataCollector
	{
		/// <summary>A monkey test drives the app.</summary>
		public static bool isMonkey;

		/// <summary>The boot screen has handed on to the game.</summary>
		public static bool userDestroyedSplash;
	}

	public static class MissionInit
	{
		/// <summary>A monkey mission is running.</summary>
		public static bool IsMission()
		{
			return false;
		}

		public static void StopSkipFader()
		{
		}

		public static void SetupDataTesting()
		{
		}

		public static void SetupDataTesting(string replay)
		{
		}
	}

	public static class GameConfig
	{
		/// <summary>The demo build's flag.</summary>
		public static bool redundantDemoBool;

		public static void ConfigClear()
		{
		}
	}
}
