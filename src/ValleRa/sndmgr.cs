using System;

using UnityEngine;

using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;
using ValleRa.Physics;

namespace ValleRa
{
	// ------------------------------------------------------------
	// Class that loads audio clips and instantiates
	// an audio source for them. Audio clips are referenced
	//  by a 3 character string.
	// ------------------------------------------------------------
	public partial class dgx5bxy9
	{
		// Inner Classes...
		public class pvo4940k : ItemList.I
		{
			public AudioClip i2v536xc;

			public pvo4940k(string key, string resourceName) : base(key)
			{
				// A missing resource leaves the clip null. An asset of another type makes the cast
				// throw.
				i2v536xc = (AudioClip)Resources.Load(resourceName);
			}

			public override void Delete()
			{
				if (i2v536xc != null)
				{
					Resources.UnloadAsset(i2v536xc);
					// The field is cleared so that a second Delete does nothing.
					i2v536xc = null;
				}
				base.Delete();
			}
		}

		public class ba5bk96t : ItemList.I
		{
			public GameObject xl10rg76;

			public ba5bk96t(string key, string resourceName) : base(key)
			{
				xl10rg76 = (GameObject)Resources.Load(resourceName);
			}

			public override void Delete()
			{
				// Prefabs are only dropped, not unloaded, because Resources.UnloadAsset does not
				// accept GameObjects.
				xl10rg76 = null;
				base.Delete();
			}
		}

		// ----------------------------
		// Member Variables...
		// ----------------------------
		protected ItemList sqo16h2m; //Clips
		protected ItemList dkrm35r6; //Sources

		// Constructor(s)...
		public dgx5bxy9()
		{
			sqo16h2m = new ItemList();
			dkrm35r6 = new ItemList();
			Initialize();
		}

		// Instantiate an instance of the specified source
		public AudioSource ra13gkv7(string key)
		{
			ba5bk96t sourceItem;
			// The cast relies on the source list holding only ba5bk96t items, as Initialize fills
			// it.
			sourceItem = (ba5bk96t)dkrm35r6.Find(key);
			if (sourceItem != null)
			{
				if (sourceItem.xl10rg76 != null)
				{
					return InstantiateSource(sourceItem.xl10rg76);
				}
			}
			return null;
		}

		// Locate a clip
		public AudioClip p02aq75z(string key)
		{
			pvo4940k clipItem;
			// The cast relies on the clip list holding only pvo4940k items.
			clipItem = (pvo4940k)sqo16h2m.Find(key);
			if (clipItem != null)
			{
				return clipItem.i2v536xc;
			}
			return null;
		}

		// Cleanup...
		public void fs6y8h94()
		{
			// The lists are null afterwards, so any later lookup throws and the bank cannot be
			// reused.
			Uninitialize();
			sqo16h2m.Clear();
			sqo16h2m = null;
			dkrm35r6.Clear();
			dkrm35r6 = null;
		}

		// ----------------------------
		// Internal methods...
		// ----------------------------
		//Instantiate and init a sound from the bank
		private AudioSource InstantiateSource(GameObject prefab)
		{
			AudioSource source = null;
			if (prefab != null)
			{
				GameObject instance;
				// Each call adds a new object to the scene, and the caller must destroy it.
				instance = (GameObject)UnityEngine.Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
				if (instance != null)
				{
					// This is null when the prefab carries no AudioSource.
					source = (AudioSource)instance.GetComponent("AudioSource");
					if (source != null)
					{
						source.playOnAwake = false;
						// Fixed updates the source's velocity in the physics step, so Doppler
						// follows bodies moved there.
						source.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
					}
				}
			}
			return source;
		}

		// ----------------------------
		// Initialize...
		// ----------------------------
		// --IMPORTANT--------------------------------------------------------
		// Need to put 'resource' sound files in the Assests/Resources folder.
		// --------------------------------------------------------------------
		private void Initialize()
		{
			// Populate the "Clip" list...
			sqo16h2m.Add(new pvo4940k("sJE", "JetEngine"));
			// The keys are what p02aq75z and ra13gkv7 look up. Each resource name must match a
			// file under Resources.
			sqo16h2m.Add(new pvo4940k("sJB", "JetBurner"));
			sqo16h2m.Add(new pvo4940k("sPE", "merlin"));
			sqo16h2m.Add(new pvo4940k("sG1", "Cannon"));
			sqo16h2m.Add(new pvo4940k("sG2", "Vulcan"));
			sqo16h2m.Add(new pvo4940k("sBE", "BigExplosion"));
			sqo16h2m.Add(new pvo4940k("sSE", "SmallExplosion"));

			// Populate the "Source" list...
			dkrm35r6.Add(new ba5bk96t("sES", "AudioSource_Engine"));
			dkrm35r6.Add(new ba5bk96t("sGS", "AudioSource_Cannon"));
			dkrm35r6.Add(new ba5bk96t("sMS", "AudioSource_Missile"));
		}

		private void Uninitialize()
		{
		}
	}
}
