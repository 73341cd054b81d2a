using System;
using ValleRa;
using UnityEngine;

/// <summary>
/// Wraps an existing scene object found by name and does nothing if it is absent. hasSound is true
/// only when an AudioSource was found and the volume is above 0.
/// </summary>
public class soundController
{
	// the sound source was found
	public bool hasSound;

	// is the sound playing
	public bool isPlaying;

	// the gameobject we're going to destroy
	private GameObject soundObj;

	// the sound itself
	private AudioSource audioObj;

	// constructor
	public soundController(string SoundObjectName, bool doInit, bool noLoop)
	{
		// initialize
		hasSound = false;
		isPlaying = false;

		// grab the sound object by name
		soundObj = GameObject.Find(SoundObjectName);

		// check that we found the gameobject
		if (soundObj != null)
		{
			// prevent running if the volume is zero
			if (SceneFader.fmodVolumeFactor <= 0f)
			{
				// destroy because volume is empty
				DestroySoundData();
			}
			else
			{
				// check that there's an AudioSource
				audioObj = soundObj.audio;

				// check that the script's AudioSource exists
				if (audioObj != null)
				{
					// the parent object has survived
					hasSound = true;

					// start playing right away
					if (doInit)
					{
						// Plays at fmodVolumeFactor and keeps the object alive across scene loads.
						SetupMusicPlayData();
					}
					else
					{
						// no audio before the fader
						audioObj.volume = 0f;
						audioObj.playOnAwake = false;
						audioObj.Stop();

						// prepare to destroy at the end
						if (noLoop)
						{
							// With doInit false and noLoop true the object is removed; DownloadObb
							// uses this to silence the flyby. A zero volume factor removes it
							// whatever the flags are.
							DestroySoundData();
						}
					}
				}
			}
		}
	}

	// play the music
	public void SetupMusicPlayData()
	{
		// if sound object was found
		if (soundObj != null && audioObj != null)
		{
			// prevent from getting destroyed
			UnityEngine.Object.DontDestroyOnLoad(soundObj);

			// execute once due to looping
			audioObj.volume = SceneFader.fmodVolumeFactor;
			audioObj.Play();

			// allow logic to pick up sound
			isPlaying = true;
		}
	}

	// prevent old music from playing in plane and old player from playing in next mission
	public void DestroySoundData()
	{
		// if sound was found
		if (soundObj != null)
		{
			// After this both references are null, so SetupMusicPlayData does nothing from then
			// on.
			UnityEngine.Object.Destroy(soundObj);
		}

		// let later scripts know
		audioObj = null;
		soundObj = null;

		// deprecate it
		isPlaying = false;
		hasSound = false;
	}
}
