using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// e5mawy49, the terrain, under the name MissileObject uses (FlightEngine.Terrain).
	/// </summary>
	public partial class e5mawy49
	{
		/// <summary>a19b8z07: the height of the ground below a point, in scene units.</summary>
		public float GetHeight(Vector3 position)
		{
			// This gives 0 outside the terrain collider's bounds, or when no terrain was found.
			return a19b8z07(position);
		}
	}
}
