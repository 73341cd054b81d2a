using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The full-screen mask (HUD_ScreenMask): the flight engine's shadow texture, drawn over the view while a flight
	/// runs.
	/// </summary>
	public class ScreenMaskData
	{
		/// <summary>No flight engine runs.</summary>
		public static bool isHidden
		{
			get { return GameState.Engine == null; }
		}

		/// <summary>HUD_Shadow of the running flight engine.</summary>
		public static Texture2D maskTexture
		{
			// Throws a NullReferenceException while no engine runs, so check isHidden first.
			get { return GameState.Engine.HUD_Shadow; }
		}
	}
}
