// Stand-ins for the game's own servers that InitScreen contacts (statistics, downloads, base and component data,
// manager data, the campaign-year data): none is reached. Each request is dropped as if the network were down,
// and the local data stays what it is.
namespace ValleRa
{
	/// <summary>The statistics server.</summary>
	public static class GameStatsServer
	{
		/// <summary>Sends the device configuration: not reached.</summary>
		public static void SendConfig()
		{
		}

		/// <summary>Asks the server for its state: not reached.</summary>
		public static void CheckServer()
		{
		}
	}

	/// <summary>The content download service.</summary>
	public static class GameDownloadManager
	{
		public static int maxConcurrentDownloads;

		public static void SetMaxConcurrentDownloads(int count)
		{
			maxConcurrentDownloads = count;
		}

		/// <summary>Looks for new downloads: not reached.</summary>
		public static void Check()
		{
		}
	}

	/// <summary>Base data from the server.</summary>
	public static class BaseDatas
	{
		public static void Fetch()
		{
		}
	}

	/// <summary>Component data from the server.</summary>
	public static class ComponentRepository
	{
		public static void Fetch()
		{
		}
	}

	/// <summary>Manager data from the server.</summary>
	public static class ManagersData
	{
		public static void Fetch()
		{
		}
	}

	/// <summary>The campaign-year data that the server may update.</summary>
	public static class PlanYearForm
	{
		/// <summary>No update can arrive, so the data on the phone is the current one.</summary>
		public static bool IsNetworkDataCurrent()
		{
			return true;
		}
	}
}
