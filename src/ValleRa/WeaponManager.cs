using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The flight's effect prefabs (ParticleEmitterManager: bullets, exhausts, trails, gun fire, explosions) as the
	/// flight engine loads them at the start of the flight.
	/// </summary>
	public class WeaponManager : ParticleEmitterManager
	{
		/// <summary>Get: the prefab of the bullet of that key.</summary>
		public GameObject GetBulletPrefab(string key)
		{
			// Same lookup as Get, so effect prefabs other than bullets come back too.
			return Get(key);
		}
	}
}
