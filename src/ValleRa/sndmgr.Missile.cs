using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// dgx5bxy9, the sound bank, under the name MissileObject uses (FlightEngine.Sounds).
	/// </summary>
	public partial class dgx5bxy9
	{
		/// <summary>ra13gkv7: an audio source of that key put into the scene.</summary>
		public AudioSource CreateAudioSource(string key)
		{
			// This is null when the key is unknown or its prefab did not load. Each call puts a
			// new object into the scene.
			return ra13gkv7(key);
		}
	}
}
