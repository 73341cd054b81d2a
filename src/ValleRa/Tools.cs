using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// ObjectUtil (ObjectUtil.cs) under the name the flight engine (FlightEngine.cs) uses to put models into the scene.
	/// </summary>
	public static class Tools
	{
		/// <summary>ObjectUtil.CreateGameObj: the prefab of that name, else of the fallback name, put into the scene.</summary>
		public static GameObject InstantiateWrapped(string prefabName, string fallbackName, Vector3 position, Quaternion rotation)
		{
			// Both overloads only forward; a null result comes from ObjectUtil.
			return ObjectUtil.CreateGameObj(prefabName, fallbackName, position, rotation);
		}

		/// <summary>ObjectUtil.CreateGameObj: the prefab put into the scene.</summary>
		public static GameObject InstantiateWrapped(GameObject prefab, Vector3 position, Quaternion rotation)
		{
			// For a prefab already loaded: no name lookup and no fallback.
			return ObjectUtil.CreateGameObj(prefab, position, rotation);
		}
	}
}
