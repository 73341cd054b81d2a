using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// ParticleEmitterManager under the names the aircraft object and the ground object use (FlightEngine.wh5d74tn).
	/// </summary>
	public partial class ParticleEmitterManager
	{
		/// <summary>IsDefined.</summary>
		public bool cs19u301(string key)
		{
			// These are the same lookups as IsDefined, Create and Get. f13c3f12 returns null for a
			// key whose prefab failed to load.
			return IsDefined(key);
		}

		/// <summary>Create: the effect put into the scene at a place.</summary>
		public GameObject n3g2993h(string key, Vector3 position, Quaternion orientation)
		{
			return Create(key, position, orientation);
		}

		/// <summary>Create: the effect put into the scene.</summary>
		public GameObject faruox23(string key)
		{
			return Create(key);
		}

		/// <summary>Get: the effect's prefab.</summary>
		public GameObject f13c3f12(string key)
		{
			return Get(key);
		}
	}
}
