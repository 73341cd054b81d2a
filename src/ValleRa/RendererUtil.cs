using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Shows and hides a model: the renderers of a transform and of everything below it.
	/// </summary>
	public static class RendererUtil
	{
		/// <summary>
		/// Enables or disables every renderer of the model.
		/// </summary>
		public static void SetRenderersEnabled(Transform model, bool enabled)
		{
			// A transform without a renderer is skipped but still walked into.
			Renderer renderer = model.renderer;
			if (renderer != null)
			{
				renderer.enabled = enabled;
			}
			// Enumerating a Transform yields inactive children too, so they change as well.
			foreach (Transform child in model)
			{
				SetRenderersEnabled(child, enabled);
			}
		}
	}
}
