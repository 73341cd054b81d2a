using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Puts an aircraft's model into the hangar scene: the model prefab of its definition (or of the definition whose
	/// model it shows), from the resources.
	/// </summary>
	public class AircraftSpawner
	{
		/// <summary>The model's object, null when the resources have no model for it.</summary>
		public static GameObject Spawn(string Name, string Skin, Vector3 Position, Quaternion Rotation)
		{
			// Skin wins when set, so a definition showing another's model loads that prefab; an
			// empty Skin counts as none.
			GameObject prefab = Resources.Load(string.IsNullOrEmpty(Skin) ? Name : Skin) as GameObject;
			if (prefab == null)
			{
				return null;
			}
			return (GameObject)Object.Instantiate(prefab, Position, Rotation);
		}
	}
}
