using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The loudness of the flight's sounds, which the flight HUD turns down while paused.
	/// </summary>
	public class SoundVolume
	{
		/// <summary>AudioListener.volume, as the flight engine sets it when the flight starts.</summary>
		public static void Set(float Volume)
		{
			// AudioListener.volume scales every sound the scene plays; Unity expects 0 to 1.
			AudioListener.volume = Volume;
		}
	}
}
