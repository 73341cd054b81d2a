using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>
	/// The target spawn points of the flight scene (Target_SpawnPoints) under the names that the ground-attack spawner
	/// (z314t199) uses to place its groups.
	/// </summary>
	public static class o83t9g9h
	{
		/// <summary>The scene has a free spawn point of the type ("TGT", "AAA", "SAM").</summary>
		public static bool ri450s31(string spawnType)
		{
			// A true answer reserves nothing. Placing with lu8yx5gc can still return false, so
			// check its result.
			return Target_SpawnPoints.HasSpawnPoints(spawnType);
		}

		/// <summary>Places the body at a free spawn point of the type and marks the point used; false if there is none.</summary>
		public static bool lu8yx5gc(string spawnType, RigidBody body)
		{
			return Target_SpawnPoints.GetLocation(spawnType, body);
		}

		/// <summary>Places the body at the spawn point with the index (the group's leader point).</summary>
		public static bool pyu5avkk(int index, RigidBody body)
		{
			return Target_SpawnPoints.GetLocation(index, body);
		}

		/// <summary>The index of the spawn point that the last group leader was placed at.</summary>
		public static int dc6aq0y8
		{
			// This reads static state of Target_SpawnPoints, so it is shared by every group placed
			// in the scene.
			get { return Target_SpawnPoints.mCurrentTargetSpawnPointID; }
		}

		/// <summary>Forgets the spawn points (at the end of a mission).</summary>
		public static void k5hkfo1h()
		{
			// Target_SpawnPoints is used through static calls, so its points outlive the scene
			// until this runs.
			Target_SpawnPoints.clear();
		}
	}
}
