using System;

using UnityEngine;

using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	// ------------------------------------------------------------
	// Terrain Height and Line-of-Sight Class
	// ------------------------------------------------------------
	public partial class e5mawy49
	{
		// ----------------------------
		// Constants
		// ----------------------------
		// If you change these, look closely at the actual call to 'Raycast'.
		private const float RayOffset = 0.1f;
		private const float SampleDistance = 1.0f;

		// ----------------------------
		// Member Variables...
		// ----------------------------
		private GameObject terrainObject;
		private MeshCollider terrainCollider;

		// Constructor(s)...
		public e5mawy49()
		{
			// With no object named TerrainMesh the collider stays null. Every height is then 0 and
			// every line of sight is clear.
			terrainObject = GameObject.Find("TerrainMesh");
			if (terrainObject != null)
			{
				if (terrainObject.collider != null)
				{
					// The cast throws if the collider found is not a MeshCollider.
					terrainCollider = (MeshCollider)(terrainObject.collider);
				}
			}
		}

		// Cleanup...
		public void e371mnyk()
		{
			terrainCollider = null;
			terrainObject = null;
		}

		// Given a player center, this function determines the ground
		//  elevation of the terrain below in meters.
		public float a19b8z07(Vector3 position)
		{
			return qdh39085(position.x, position.z);
		}

		// Determine the ground elevation below a specified x & z coords.
		public float qdh39085(float x, float z)
		{
			if (terrainCollider != null)
			{
				if (x >= terrainCollider.bounds.min.x)
				{
					if (x <= terrainCollider.bounds.max.x)
					{
						if (z >= terrainCollider.bounds.min.z)
						{
							if (z <= terrainCollider.bounds.max.z)
							{
								Ray ray;
								ray = new Ray();
								// The ray starts RayOffset above the top of the bounds, so the
								// origin is outside the collider and the first hit is the upper
								// surface.
								ray.origin = new Vector3(x, (terrainCollider.bounds.max.y + RayOffset), z);
								ray.direction = new Vector3(0, -1, 0);
								RaycastHit hit;
								// The full height plus the offset is exactly enough to reach the
								// bottom of the bounds from the origin.
								if (terrainCollider.Raycast(ray, out hit, (terrainCollider.bounds.size.y + RayOffset)))
								{
									// Unity gives us y...
									return hit.point.y;
								}
							}
						}
					}
				}
			}
			// Points off the terrain and a missing collider also give 0, so 0 does not tell sea
			// level from no ground.
			return 0.0f;
		}

		// Build an orthonormal rotation matrix
		// - facing the direction passed
		// - oriented so that the tangent of the terrain 
		//   in that direction is on the XY plane
		public Matrix3D iwajsv09(Vector3 position, double heading)
		{
			// Need a few key points to figure out
			// the 'average' terrain gradient
			// on which the object lies...

			// The sample points are 1 meter away
			double sin = 1.0 * System.Math.Sin(heading);
			double cos = 1.0 * System.Math.Cos(heading);

			float h_current = qdh39085(position.x, position.z);
			// The front sample is one unit along the heading. Heading 0 points along +x, and
			// positive heading turns toward -z. The side sample is (sin, cos), so heading 0 puts
			// it on +z.
			float h_front = qdh39085(position.x + (float)cos, position.z - (float)sin);
			float h_side = qdh39085(position.x + (float)sin, position.z + (float)cos);

			Matrix3D mat;
			mat = new Matrix3D();
			mat.i.x = cos;
			mat.i.y = -sin;
			// The matrix axes are x, world z and height. Row i is the front offset (cos, -sin)
			// with its rise as z, e.g. ground 2 higher ahead gives (cos, -sin, 2).
			mat.i.z = (h_front - h_current);

			mat.j.x = sin;
			mat.j.y = cos;
			mat.j.z = (h_side - h_current);

			// Before this, a sloped row has length sqrt(1 + rise²), e.g. a rise of 1 gives 1.414.
			mat.OrthoNormalize();

			return mat;
		}

		// Determine whether or not there is a terrain obstruction 
		//  between the two vectors
		public bool z3r959g7(Vector3 target, Vector3 origin)
		{
			if (terrainCollider != null)
			{
				Vector3 dist_vec = (target - origin);

				// The length is taken before Normalize, so the ray stops at the target instead of
				// running past it.
				float mag = dist_vec.magnitude;
				dist_vec.Normalize();

				Ray ray;
				ray = new Ray();
				ray.origin = origin;
				ray.direction = dist_vec;

				RaycastHit hit;
				// Any terrain hit nearer than the target blocks sight. Equal points give length 0,
				// so nothing is hit.
				if (terrainCollider.Raycast(ray, out hit, mag))
				{
					return false;
				}
			}
			// With no terrain collider, everything counts as visible.
			return true;
		}
	}
}
