using System;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Manages one persistent music object found by the name AudioSource_BGM. Every method does
	/// nothing when that object or its AudioSource is missing.
	/// </summary>
	public class FMODController
	{
		// what volume threshold should we use before stopping
		public const float ApproximatelyZero = 0.01f;

		// name of the music object
		private const string FMODSoundObjectName = "AudioSource_BGM";

		// for sounds once game loads
		public const string FMODInFlight = "InFlightMusic";

		// play during map menu
		public const string FMODMenu = "MenuMusic";

		// debrief music after success
		public const string FMODSuccessDebrief = "DebriefSuccess";

		// debrief music after failure
		public const string FMODFailDebrief = "DebriefFail";

		// multiply the volume by this value
		public static float OverrideAudioVolume;

		// initialize the event manager
		public static void SetupFMODManager()
		{
			// start from the sound effect volume
			OverrideAudioVolume = SceneFader.soundEffectVolume;
			// When the effect volume is 0.01 or less, no music object is created.
			if (OverrideAudioVolume > ApproximatelyZero)
			{
				// there is an existing gameObject
				GameObject fmodController;
				fmodController = GameObject.Find(FMODSoundObjectName);
				if (fmodController == null)
				{
					// loading the game object
					GameObject fmodResource;
					// Loaded from Resources under the same name. The clone is renamed below
					// because Instantiate appends "(Clone)", and Find looks up the plain name.
					fmodResource = (GameObject)Resources.Load(FMODSoundObjectName);
					if (fmodResource != null)
					{
						// create the manager
						fmodController = (GameObject)UnityEngine.Object.Instantiate(fmodResource, Vector3.zero, Quaternion.identity);
						if (fmodController != null)
						{
							// give it a name
							fmodController.name = FMODSoundObjectName;

							// keep across scenes
							UnityEngine.Object.DontDestroyOnLoad(fmodController);

							// get the audio source
							AudioSource fmodSource = fmodController.audio;
							if (fmodSource != null)
							{
								// config the sound
								fmodSource.loop = true;
								fmodSource.playOnAwake = false;
								// Created silent and not playing. Only FMODMusicPlay or
								// ChangeAudioVolume give it a volume.
								fmodSource.volume = 0f;
							}
						}
					}
				}
			}
		}

		// remove the music object
		public static void DestroyFMODManager()
		{
			// there is an existing gameObject
			GameObject fmodController;
			fmodController = GameObject.Find(FMODSoundObjectName);
			if (fmodController != null)
			{
				// Destroy is deferred to the end of the frame, so Find can still return the object
				// later in the same frame.
				UnityEngine.Object.Destroy(fmodController);
			}

			// zero the audio volume
			OverrideAudioVolume = 0f;
		}

		// play the audio clip again
		public static void FMODMusicPlay(string eventid)
		{
			// do not permit start until mute/unmute has been set
			if (SceneFader.soundEffectVolume > ApproximatelyZero)
			{
				// there is an existing gameObject
				GameObject fmodController;
				fmodController = GameObject.Find(FMODSoundObjectName);
				if (fmodController != null)
				{
					// get the audio source
					AudioSource fmodSource = fmodController.audio;
					if (fmodSource != null)
					{
						// switch to the new clip
						AudioClip audioResource;
						audioResource = (AudioClip)Resources.Load(eventid);
						// If the same clip is requested, the track is not restarted. A new clip
						// plays at the raw effect volume, not OverrideAudioVolume.
						if (audioResource != null && fmodSource.clip != audioResource)
						{
							fmodSource.clip = audioResource;
							fmodSource.loop = true;
							fmodSource.volume = SceneFader.soundEffectVolume;
							fmodSource.Play();
						}
					}
				}
			}
		}

		// stop the audio clip
		public static void FMODMusicStop()
		{
			// do not permit stop until mute/unmute has been set
			if (SceneFader.soundEffectVolume > ApproximatelyZero)
			{
				// there is an existing gameObject
				GameObject fmodController;
				fmodController = GameObject.Find(FMODSoundObjectName);
				if (fmodController != null)
				{
					// get the audio source
					AudioSource fmodSource = fmodController.audio;
					if (fmodSource != null)
					{
						// music playing already
						if (fmodSource.isPlaying)
						{
							fmodSource.Stop();
						}

						// clear properties of the source
						fmodSource.volume = 0f;
						// With the clip cleared, ChangeAudioVolume will not resume playback until
						// FMODMusicPlay sets a clip again.
						fmodSource.clip = null;
					}
				}
			}
		}

		// update the event manager with new data
		public static void ChangeAudioVolume(float newModifier)
		{
			// multiply the effect volume
			OverrideAudioVolume = newModifier * SceneFader.soundEffectVolume;
			GameObject fmodController;
			fmodController = GameObject.Find(FMODSoundObjectName);

			// create the object when missing and audible
			if (fmodController == null && OverrideAudioVolume > ApproximatelyZero)
			{
				SetupFMODManager();
				fmodController = GameObject.Find(FMODSoundObjectName);
			}

			// found the data, change the sound volume
			if (fmodController != null)
			{
				// check that there's an AudioSource
				AudioSource fmodSource = fmodController.audio;
				if (fmodSource != null)
				{
					// apply the new volume
					if (OverrideAudioVolume > ApproximatelyZero)
					{
						fmodSource.volume = OverrideAudioVolume;

						// start it if it had stopped
						if (fmodSource.clip != null && !fmodSource.isPlaying)
						{
							// Only a source that still holds a clip is resumed.
							fmodSource.Play();
						}
					}
					else
					{
						// A volume of 0.01 or less counts as silent: the source is zeroed and
						// stopped.
						fmodSource.volume = 0f;
						if (fmodSource.isPlaying)
						{
							fmodSource.Stop();
						}
					}
				}
			}
		}
	}
}
