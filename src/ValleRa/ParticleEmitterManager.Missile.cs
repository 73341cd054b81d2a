using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// ParticleEmitterManager under the names MissileObject uses (FlightEngine.Effects).
	/// </summary>
	public partial class ParticleEmitterManager
	{
		/// <summary>IsDefined.</summary>
		public bool HasEffect(string key)
		{
			// These forward to the shared lookups, so an unknown key or a failed prefab load gives
			// false or null.
			return IsDefined(key);
		}

		/// <summary>Create: the effect put into the scene.</summary>
		public GameObject CreateEffect(string key)
		{
			return Create(key);
		}

		/// <summary>Create: the effect put into the scene at a place.</summary>
		public GameObject SpawnEffect(string key, Vector3 position, Quaternion orientation)
		{
			return Create(key, position, orientation);
		}
	}
}
