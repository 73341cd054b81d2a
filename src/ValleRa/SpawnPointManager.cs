using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// The spawn points of the scene loaded, by index.
	/// </summary>
	public static class SpawnPointManager
	{
		/// <summary>
		/// Static, so points added in one scene stay for the next.
		/// </summary>
		private static List<PlayerSpawnPoint> spawnPoints = new List<PlayerSpawnPoint>();

		public static void Add(PlayerSpawnPoint spawnPoint)
		{
			spawnPoints.Add(spawnPoint);
		}

		public static int GetSpawnPointCount()
		{
			return spawnPoints.Count;
		}

		public static PlayerSpawnPoint GetSpawnPoint(int index)
		{
			// Valid indexes run 0 to GetSpawnPointCount() - 1.
			return spawnPoints[index];
		}
	}
}
