using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The terrain (e5mawy49: heights and line of sight on the scene's "TerrainMesh") as the flight engine loads it for
	/// the flight.
	/// </summary>
	public class TerrainManager : e5mawy49
	{
		/// <summary>a19b8z07: the height of the ground below a point, in scene units (0 where there is no terrain).</summary>
		public float GetElevation(Vector3 position)
		{
			// Off the terrain this gives 0, the same as ground at height 0.
			return a19b8z07(position);
		}

		/// <summary>e371mnyk.</summary>
		public void Unload()
		{
			e371mnyk();
		}
	}
}
