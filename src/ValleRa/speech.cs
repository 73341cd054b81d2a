using System;
using System.Globalization;

using UnityEngine;

namespace ValleRa
{
	// ------------------------------------------------------------
	// Speech Class
	// ------------------------------------------------------------
	public class vean58bq
	{
		// Inner Classes...
		public class x115umz7 : ItemList.I
		{
			public string kq5se005;
			public int xz03kx55;

			public x115umz7(string key, string assetName, int variantCount) : base(key)
			{
				kq5se005 = assetName;
				xz03kx55 = variantCount;
			}

			public override void Delete()
			{
				kq5se005 = null;
			}
		}

		// ----------------------------
		// Member Variables...
		// ----------------------------
		private AudioSource audioSource;
		private x10qm9wa eventSource;
		protected ItemList f08gadt5;

		// Constructor(s)...
		public vean58bq(x10qm9wa events)
		{
			// If the prefab or its AudioSource is missing, audioSource stays null, eventSource is
			// never kept, and updates do nothing.
			GameObject prefab = (GameObject)Resources.Load("AudioSource_Speech");
			if (prefab != null)
			{
				GameObject instance;
				instance = (GameObject)UnityEngine.Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
				if (instance != null)
				{
					audioSource = (AudioSource)instance.GetComponent("AudioSource");
					if (audioSource != null)
					{
						audioSource.playOnAwake = false;
						audioSource.clip = null;
						audioSource.loop = false;
					}
				}
			}
			if (audioSource != null)
			{
				eventSource = events;
			}
			f08gadt5 = new ItemList();
			Initialize();
		}

		// Cleanup...
		public void v7b6179e()
		{
			Uninitialize();
			if (audioSource != null)
			{
				UnityEngine.Object.Destroy(audioSource);
				audioSource = null;
			}
			eventSource = null;
			f08gadt5.Clear();
			// Safe to null the list, because dt07hnag returns early once audioSource is null.
			f08gadt5 = null;
		}

		// Update - being responsible (too much so actually) for
		//  finding a voiceover audio clip to play - if anything
		//  is currently marked for voice-play.
		public void dt07hnag()
		{
			if (audioSource != null)
			{
				if (!tu01pcmf.r36n7b2p)
				{
					// A new clip is chosen, and an event taken, only when nothing is playing, so a
					// line is never cut short by the next.
					if (!audioSource.isPlaying || (audioSource.clip == null))
					{
						if (eventSource != null)
						{
							string eventKey = eventSource.sdei11x2();

							string assetName = FindAssetName(eventKey);
							// A null or unknown event key gives no name and nothing plays.
							if (assetName != null)
							{
								AudioClip clip = (AudioClip)Resources.Load(assetName);
								if (clip != null)
								{
									audioSource.clip = clip;
									audioSource.loop = false;
									audioSource.volume = nc7324g8.x550b51u;
									audioSource.Play();
								}
							}

						}
					}
				}
				else
				{
					// While r36n7b2p is set, any playing clip is stopped on every update.
					audioSource.Stop();
				}
			}
		}

		// Stop the audio from playing
		public void x8pze8o4()
		{
			if (audioSource != null)
			{
				audioSource.Stop();
			}
		}

		// ----------------------------
		// Internal methods...
		// ----------------------------
		// Called when we've processed an event to find out what
		//  asset needs to be loaded and played.
		private string FindAssetName(string eventKey)
		{
			if (eventKey != null)
			{
				x115umz7 item;
				item = (x115umz7)(f08gadt5.Find(eventKey));
				if (item != null)
				{
					// A variant count of 0 means the name is used as-is with no number.
					if (item.xz03kx55 > 0)
					{
						return BuildAssetName(item.kq5se005, item.xz03kx55);
					}
					return item.kq5se005;
				}
			}
			return null;
		}

		// Build the suffixed-number representation of the asset name.
		//  A random number starting at 1 is zero padded to three digits
		//  and appended to the passed asset name prefix to make the
		//  voiceover asset name to play.
		private string BuildAssetName(string prefix, int count)
		{
			int number = ValleRa.Math.Random.GetRandom(1, count);
			// Pads to three digits, so prefix "A1ckll" with 7 gives "A1ckll007". Invariant culture
			// keeps the digits locale-independent.
			return prefix + number.ToString("000", CultureInfo.InvariantCulture);
		}

		private void Initialize()
		{
			// The third value is the number of numbered variants; 0 means a single unnumbered
			// asset.
			f08gadt5.Add(new x115umz7("spS0", "T1start", 0));
			f08gadt5.Add(new x115umz7("spS1", "T1clen", 3));
			f08gadt5.Add(new x115umz7("spMS", "T1msac", 3));
			f08gadt5.Add(new x115umz7("spMF", "T1msfl", 2));
			f08gadt5.Add(new x115umz7("spGK", "A1ckll", 7));
			f08gadt5.Add(new x115umz7("spBD", "A1bndt", 3));
			f08gadt5.Add(new x115umz7("spGA", "A1gnat", 3));
			f08gadt5.Add(new x115umz7("spML", "A1aaml", 3));
			f08gadt5.Add(new x115umz7("spSL", "A1saml", 3));
			f08gadt5.Add(new x115umz7("spTD", "A1kllg", 5));
		}

		private void Uninitialize()
		{
		}
	}
}
