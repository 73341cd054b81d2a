using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// ObjectUtil (ObjectUtil.cs) under the name the aircraft object and the ground object use.
	/// </summary>
	public static class snk07u65
	{
		/// <summary>ObjectUtil.CreateGameObj: the prefab of that name, else of the fallback name, put into the scene.</summary>
		public static GameObject yjj85n2y(string prefabName, string fallbackName, Vector3 position, Quaternion rotation)
		{
			// All three methods only forward to ObjectUtil, so any change there reaches both the
			// aircraft and the ground objects.
			return ObjectUtil.CreateGameObj(prefabName, fallbackName, position, rotation);
		}

		/// <summary>ObjectUtil.FindkTransform: the child of that name at any depth.</summary>
		public static Transform y2bj5jr5(Transform parent, string name)
		{
			return ObjectUtil.FindkTransform(parent, name);
		}

		/// <summary>ObjectUtil.EnableRenderer: shows or hides the model and its children.</summary>
		public static void tw910z69(Transform model, bool visible)
		{
			ObjectUtil.EnableRenderer(model, visible);
		}
	}
}
