/*
 * Wraps a MissileSimulation in a Unity component that follows a missile from an aircraft station
 * or ground launcher, through flight, to detonation. One of the two InitializeOn... entry points
 * builds the simulation and takes mState and mBody from it. A launch call then hands the
 * simulation its guidance source and target. FixedUpdate advances the simulation, copies the body
 * pose to the transform and handles hits and terrain impact. LateUpdate keeps an attached missile
 * on its station and reveals the smoke trail. Owners report removed launchers and targets through
 * the On...Removed methods, and Explode notifies the launcher and engine before Cleanup and
 * destroying the GameObject.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa;
using static ValleRa.Coordinates;
using ValleRa.Math;
using ValleRa.Physics;
using ValleRaEngine = ValleRa.Coordinates.ValleRaEngine;

[AddComponentMenu("GameObject/MissileObject")]
public partial class MissileObject : MonoBehaviour
{
	public const string ObjectName = "MissileObject";

	// Launchers, guidance source and targets
	public AircraftObject mLaunchAircraft;
	public GroundObject mLaunchGroundObject;
	public GroundObject mGuidanceGroundObject;
	public AircraftObject mTargetAircraft;
	public GroundObject mTargetGroundObject;

	public MissileDefinition mDefinition;
	/// <summary>
	/// Taken from mSimulation in Initialize and null until then; IsAttached treats that null as
	/// attached.
	/// </summary>
	public MissileState mState;
	public bool mIsPlayerMissile;
	public bool mIsAirToAir;
	public bool mTargetIsPlayer;
	public RigidBody mBody;

	private UnitInfo mShooterInfo;
	private MissileSimulation mSimulation;
	/// <summary>
	/// Fixed once in Initialize from GameState.IsActive; when set, no effects or sound are created
	/// and every effect method returns early.
	/// </summary>
	private bool mEffectsDisabled;
	private bool mInitialized;
	private Vector3D mAttachPosition;
	private Angles3D mAttachAngles;
	private bool mAttachMirrored;
	private bool mRailLaunch;
	/// <summary>
	/// Set by Launch; Explode only tells the launcher MissileFinished when this is set, so a
	/// missile destroyed on its launcher does not report.
	/// </summary>
	private bool mLaunched;
	private int mStation;
	/// <summary>
	/// Copied from the launching aircraft at launch; when true, a hit deals no damage and a removed
	/// target aircraft is not cleared.
	/// </summary>
	private bool mDummyLaunch;
	private FlightEngine mEngine;

	public Transform mTransform;
	private AudioSource mAudioSource;
	private GameObject[] mEffectObjects;
	private ParticleSystem[] mParticleSystems;
	private GameObject mTrailObject;
	private Transform mTrailTransform;
	private TrailRenderer mTrailRenderer;
	/// <summary>
	/// Counts UpdateEffects calls in free flight; UpdateVisuals enables the trail once it reaches
	/// four.
	/// </summary>
	private int mTrailUpdateCount;

	public void InitializeOnAircraft(MissileDefinition definition, AircraftObject aircraft, Vector3D attachPosition, bool attachMirrored, Angles3D attachAngles, bool railLaunch, int station)
	{
		mDefinition = definition;
		mLaunchAircraft = aircraft;
		// Attach data and shooter info are only stored with an aircraft; with a null aircraft,
		// Initialize does not mark the missile attached.
		if (mLaunchAircraft != null)
		{
			mAttachPosition = attachPosition;
			mAttachMirrored = attachMirrored;
			mAttachAngles = attachAngles;
			mShooterInfo = mLaunchAircraft.UnitInfo;
		}
		mStation = station;
		mRailLaunch = railLaunch;
		Initialize();
	}

	public void InitializeOnGroundObject(MissileDefinition definition, GroundObject groundObject, int station)
	{
		mDefinition = definition;
		mLaunchGroundObject = groundObject;
		if (mLaunchGroundObject != null)
			mShooterInfo = mLaunchGroundObject.UnitInfo;
		mStation = station;
		// Ground launchers always rail-launch and get no attach offset; the launcher poses the
		// body through PlaceOnLauncher instead.
		mRailLaunch = true;
		Initialize();
	}

	public bool IsAttached()
	{
		if (mState != null)
			return mState.IsAttached;
		return true;
	}

	public bool IsAttachedOfType(MissileDefinition definition)
	{
		if (mState != null && mState.IsAttached)
			return mDefinition == definition;
		return false;
	}

	public void Hide()
	{
		HideModel(transform);
	}

	public void LaunchAtAircraft(AircraftObject target, MissileState.LaunchMode mode)
	{
		// Only an attached missile can be launched, so a second call after launch does nothing.
		if (mState == null || !mState.IsAttached)
			return;

		// The guidance source is set before Launch. A separate guidance object takes priority over
		// the ground launcher. Aircraft launches set no guidance source.
		if (mGuidanceGroundObject != null)
			mSimulation.SetGuidanceSource(mGuidanceGroundObject.Body);
		else if (mLaunchGroundObject != null)
			mSimulation.SetGuidanceSource(mLaunchGroundObject.Body);

		Launch(mode);

		mTargetAircraft = target;
		if (mTargetAircraft != null)
			mSimulation.SetTarget(mTargetAircraft.Body, mTargetAircraft.UnitInfo);

		if (mLaunchAircraft != null)
			mDummyLaunch = mLaunchAircraft.UsesDummyMissiles();

		// Only non-player missiles record whether their target is the player.
		if (!mIsPlayerMissile && mTargetAircraft != null)
			mTargetIsPlayer = mTargetAircraft.IsPlayer();
	}

	public void LaunchAtGroundObject(GroundObject target, MissileState.LaunchMode mode)
	{
		if (mState == null || !mState.IsAttached)
			return;

		Launch(mode);

		mTargetGroundObject = target;
		if (mTargetGroundObject != null)
			mSimulation.SetTarget(mTargetGroundObject.Body, mTargetGroundObject.UnitInfo);
	}

	public void Launch(MissileState.LaunchMode mode)
	{
		mSimulation.Launch(mode, mRailLaunch);
		StartSound();
		// Re-enables renderers turned off by Hide; ShowModel only acts when the root renderer is
		// disabled.
		ShowModel(mTransform);

		// The trail is shown only after a few updates in flight
		if (mTrailRenderer != null)
			mTrailRenderer.enabled = false;

		mIsAirToAir = WeaponTypes.IsAirToAir(mDefinition);
		mLaunched = true;
	}

	public void OnLauncherAircraftRemoved(AircraftObject aircraft)
	{
		if (mLaunchAircraft == aircraft)
		{
			mLaunchAircraft = null;
			DetachFromLauncher();
		}
	}

	public void OnGroundObjectRemoved(GroundObject groundObject)
	{
		// The guidance object is cleared here only when it differs from the launcher; when both
		// are the same object, only the launcher branch below runs.
		if (mGuidanceGroundObject != mLaunchGroundObject && groundObject == mGuidanceGroundObject)
		{
			if (mSimulation != null)
				mSimulation.ClearGuidanceSource();
			mGuidanceGroundObject = null;
		}

		if (mLaunchGroundObject == groundObject)
		{
			mLaunchGroundObject = null;
			DetachFromLauncher();
		}
	}

	private void DetachFromLauncher()
	{
		if (mSimulation != null)
			mSimulation.OnLauncherLost();
	}

	public void OnTargetAircraftRemoved(AircraftObject aircraft)
	{
		// Dummy launches keep their target reference even after it is removed.
		if (!mDummyLaunch && mTargetAircraft == aircraft)
		{
			mTargetAircraft = null;
			mSimulation.SetTarget(null, null);
		}
	}

	public void UpdateAttachedPosition()
	{
		// Dereferences mState, so it must only run after Initialize; it repeats the attached
		// branch of UpdateVisuals.
		if (!mState.IsAttached)
			return;

		if (mLaunchAircraft != null)
		{
			// Station positions are refreshed only for models with moving parts; otherwise the
			// offset given to Attach stays in use.
			if (mLaunchAircraft.Model.HasMovingParts)
				mSimulation.SetAttachPosition(mLaunchAircraft.GetStationPosition(mStation));
			mSimulation.UpdateAttached();
		}
		else if (mLaunchGroundObject != null)
		{
			mLaunchGroundObject.PlaceOnLauncher(mBody, mStation);
		}

		mTransform.position = ValleRaEngine.toUnity(mBody.position);
		mTransform.rotation = ValleRaEngine.toUnity(mBody.GetOrientation());
	}

	void Awake()
	{
		useGUILayout = false;
	}

	void FixedUpdate()
	{
		// Nothing runs until Initialize has finished, since both updates rely on mSimulation and
		// mState.
		if (mInitialized)
			UpdatePhysics();
	}

	void LateUpdate()
	{
		if (mInitialized)
			UpdateVisuals();
	}

	/// <summary>
	/// Drops every launcher, target and effect reference; mState and mBody stay set, so the
	/// IsDestroyed check in Explode still works afterwards.
	/// </summary>
	public void Cleanup()
	{
		DestroyEffects();
		mSimulation = null;
		mLaunchAircraft = null;
		mLaunchGroundObject = null;
		mGuidanceGroundObject = null;
		mTargetAircraft = null;
		mTargetGroundObject = null;
		mShooterInfo = null;
		mTransform = null;
		mAudioSource = null;
	}

	private void Explode()
	{
		// Makes repeated calls harmless, because IsDestroyed is set below before Cleanup runs.
		if (mState.IsDestroyed)
			return;

		// Tell the launcher that its missile is gone
		if (mLaunched)
		{
			// Only one owner is told: the launching aircraft first, then a guidance ground object,
			// then the ground launcher.
			if (mLaunchAircraft != null)
				mLaunchAircraft.MissileFinished();
			else if (mGuidanceGroundObject != null)
				mGuidanceGroundObject.MissileFinished();
			else if (mLaunchGroundObject != null)
				mLaunchGroundObject.MissileFinished();
		}

		mEngine.MissileRemoved(this);
		// The target must be cleared here, because Cleanup later nulls mSimulation.
		mSimulation.SetTarget(null, null);
		mState.IsDestroyed = true;
		StopEffects();

		if (mAudioSource != null && mAudioSource.isPlaying)
			mAudioSource.Stop();

		// The explosion uses the last transform pose, which has to be read before Cleanup nulls
		// mTransform.
		GameObject explosion = mEngine.Effects.SpawnEffect("eEM", mTransform.position, mTransform.rotation);
		if (explosion != null)
		{
			AudioSource explosionSound = explosion.audio;
			if (explosionSound != null)
			{
				// When the effects volume is zero, the explosion's AudioSource is removed instead
				// of played.
				if (GameSettings.EffectsVolume > 0f)
				{
					explosionSound.volume = GameSettings.EffectsVolume;
					explosionSound.Play();
				}
				else
				{
					explosionSound.volume = 0f;
					explosionSound.playOnAwake = false;
					Destroy(explosionSound);
				}
			}
		}

		Cleanup();
		Destroy(gameObject);
	}

	private void Initialize()
	{
		mEngine = GameState.Engine;
		mTransform = transform;
		// Effects and sound are decided once here; a missile created while the game is inactive
		// never gets them.
		mEffectsDisabled = !GameState.IsActive;

		// The simulation must exist before state and body are read from it.
		mSimulation = new MissileSimulation(mDefinition);
		mState = mSimulation.State;
		mState.StationIndex = mStation;
		mBody = mSimulation.Body;
		mTargetIsPlayer = false;

		// Stays null for ground launchers, so Attach gets no launcher body and the attach fields
		// keep their defaults.
		RigidBody launcherBody = null;
		if (mLaunchAircraft != null)
		{
			mState.IsAttached = true;
			launcherBody = mLaunchAircraft.Body;
			mIsPlayerMissile = mLaunchAircraft.IsPlayer();
		}
		else if (mLaunchGroundObject != null)
		{
			mState.IsAttached = true;
		}

		if (mState.IsAttached)
			mSimulation.Attach(launcherBody, mAttachPosition, mAttachMirrored, mAttachAngles, mIsPlayerMissile);

		if (!mEffectsDisabled)
		{
			CreateEffects();
			InitializeSound();
		}

		mInitialized = true;
	}

	private void UpdatePhysics()
	{
		if (mEngine == null || !GameState.IsActive)
			return;

		// A missing definition or body retires the missile without an explosion.
		if (mDefinition == null || mBody == null)
			mState.IsDestroyed = true;

		if (mState.IsDestroyed)
			return;

		// Nothing to simulate while still sitting on the launcher
		if (mState.IsAttached && mState.Status == MissileState.FlightStatus.OnLauncher)
			return;

		// Time.deltaTime returns the fixed step here because this runs from FixedUpdate.
		mSimulation.Update(Time.deltaTime);

		// A lost target only drops the aircraft reference; a ground target is kept.
		if (mSimulation.State.Status == MissileState.FlightStatus.LostTarget)
			mTargetAircraft = null;

		// Attached missiles are posed in UpdateVisuals instead.
		if (!mState.IsAttached)
		{
			mTransform.position = ValleRaEngine.toUnity(mBody.position);
			mTransform.rotation = ValleRaEngine.toUnity(mBody.GetOrientation());
			UpdateEffects();
		}

		if (mState.HasDetonated)
		{
			// Damage is dealt only on a real hit by a non-dummy missile, and an aircraft target
			// takes precedence over a ground one. Every detonation still explodes.
			if (!mDummyLaunch && mState.Status == MissileState.FlightStatus.TargetHit)
			{
				if (mTargetAircraft != null)
					mEngine.DamageAircraft(mTargetAircraft, mDefinition, mShooterInfo);
				else if (mTargetGroundObject != null)
					mEngine.DamageGroundObject(mTargetGroundObject, mDefinition, mShooterInfo);
			}
			Explode();
			// This return is needed: Explode has run Cleanup, which nulls the mTransform that the
			// terrain check reads.
			return;
		}

		// Ground impact
		if (mEngine.Terrain != null)
		{
			// Terrain height is sampled at the Unity position; touching or passing below it counts
			// as impact.
			float groundHeight = mEngine.Terrain.GetHeight(mTransform.position);
			if (mTransform.position.y <= groundHeight)
			{
				// Clamps the transform to the surface so the explosion spawns on the ground.
				mTransform.position = new Vector3(mTransform.position.x, groundHeight, mTransform.position.z);

				// Only player missiles that are not air-to-air deal blast damage, to every ground
				// object within BlastRadius of the body; other missiles just explode.
				if (mIsPlayerMissile && !WeaponTypes.IsAirToAir(mDefinition))
				{
					List<GroundObject> groundObjects = mEngine.GetGroundObjectsInRange(mBody.position, mDefinition.BlastRadius);
					if (groundObjects != null)
					{
						foreach (GroundObject groundObject in groundObjects)
							mEngine.DamageGroundObject(groundObject, mDefinition, mShooterInfo);
					}
				}

				Explode();
			}
		}
	}

	private void UpdateVisuals()
	{
		if (mState.IsAttached)
		{
			if (mLaunchAircraft != null)
			{
				if (mLaunchAircraft.Model.HasMovingParts)
					mSimulation.SetAttachPosition(mLaunchAircraft.GetStationPosition(mStation));
				mSimulation.UpdateAttached();
			}
			else if (mLaunchGroundObject != null)
			{
				mLaunchGroundObject.PlaceOnLauncher(mBody, mStation);
			}

			mTransform.position = ValleRaEngine.toUnity(mBody.position);
			mTransform.rotation = ValleRaEngine.toUnity(mBody.GetOrientation());

			// Once the missile has left OnLauncher status, effects also run while it is still
			// attached.
			if (mState.Status != MissileState.FlightStatus.OnLauncher)
				UpdateEffects();
		}
		else
		{
			if (mTargetAircraft != null)
			{
				// A target aircraft destroyed elsewhere is dropped every frame, so the simulation
				// no longer steers at it.
				if (mTargetAircraft.IsDestroyed())
				{
					mTargetAircraft = null;
					mSimulation.SetTarget(null, null);
				}
			}

			// For example, the trail becomes visible after the fourth free-flight physics step has
			// moved it to the nozzle.
			if (mTrailUpdateCount >= 4 && mTrailRenderer != null)
				mTrailRenderer.enabled = true;
		}
	}

	private void CreateEffects()
	{
		if (mEffectsDisabled)
			return;

		// Both particle effects are created only when the second one exists; slots 0 and 1 are
		// then played and stopped together.
		if (mEngine.Effects.HasEffect("eMS"))
		{
			mEffectObjects = new GameObject[2];
			mParticleSystems = new ParticleSystem[2];
			mEffectObjects[0] = mEngine.Effects.CreateEffect("eMF");
			mEffectObjects[1] = mEngine.Effects.CreateEffect("eMS");
			for (int i = 0; i < mParticleSystems.Length; i++)
			{
				mParticleSystems[i] = (ParticleSystem)mEffectObjects[i].GetComponent("ParticleSystem");
				// Looping is forced on so the plumes last until UpdateEffects stops them.
				mParticleSystems[i].loop = true;
			}
		}

		// No trail is created for definitions with NoSmokeTrail; otherwise the trail starts hidden
		// with a zero counter.
		if (!mDefinition.NoSmokeTrail && mEngine.Effects.HasEffect("eMT"))
		{
			mTrailObject = mEngine.Effects.CreateEffect("eMT");
			if (mTrailObject != null)
			{
				mTrailTransform = mTrailObject.transform;
				mTrailRenderer = (TrailRenderer)mTrailObject.GetComponent("TrailRenderer");
				if (mTrailRenderer != null)
				{
					mTrailRenderer.enabled = false;
					mTrailUpdateCount = 0;
				}
			}
		}
	}

	private void UpdateEffects()
	{
		if (mEffectsDisabled)
			return;

		// NozzlePosition is in body space; GetWorldPosition places it in the world before the
		// conversion to Unity space.
		Vector3 nozzlePosition = ValleRaEngine.toUnity(mBody.GetWorldPosition(mDefinition.NozzlePosition));

		if (mTrailRenderer != null && !mState.IsAttached && !mState.IsDestroyed)
		{
			mTrailTransform.position = nozzlePosition;
			mTrailUpdateCount++;
		}

		if (mParticleSystems != null)
		{
			// Relies on the order of MotorPhase values: Burning and every later phase keep the
			// plumes on.
			if (mState.Motor >= MissileState.MotorPhase.Burning)
			{
				for (int i = 0; i < mParticleSystems.Length; i++)
				{
					if (mParticleSystems[i].isStopped)
						mParticleSystems[i].Play();
					mParticleSystems[i].transform.position = nozzlePosition;
					mParticleSystems[i].transform.rotation = mTransform.rotation;
				}
			}
			else
			{
				for (int i = 0; i < mParticleSystems.Length; i++)
				{
					if (mParticleSystems[i].isPlaying)
						mParticleSystems[i].Stop();
				}
			}
		}
	}

	private void StopEffects()
	{
		// Stops the particle systems without destroying them; DestroyEffects removes them.
		if (mEffectsDisabled || mParticleSystems == null)
			return;

		for (int i = 0; i < mParticleSystems.Length; i++)
		{
			if (mParticleSystems[i].isPlaying)
				mParticleSystems[i].Stop();
		}
	}

	private void DestroyEffects()
	{
		if (mEffectsDisabled)
			return;

		if (mEffectObjects != null)
		{
			for (int i = 0; i < mEffectObjects.Length; i++)
			{
				Destroy(mEffectObjects[i]);
				mEffectObjects[i] = null;
			}
		}

		mEffectObjects = null;
		mTrailRenderer = null;
		mTrailObject = null;
	}

	private void InitializeSound()
	{
		// The GameObject's own AudioSource is stopped and kept from autoplaying, so it stays
		// silent until StartSound.
		if (audio != null)
		{
			audio.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
			audio.playOnAwake = false;
			audio.Stop();
		}

		// Only player missiles get engine sound. When the object has no AudioSource, the engine
		// creates one. The sound is muted until launch.
		if (!mEffectsDisabled && mIsPlayerMissile)
		{
			if (audio != null)
				mAudioSource = audio;
			else
				mAudioSource = mEngine.Sounds.CreateAudioSource("sMS");

			if (mAudioSource != null)
				mAudioSource.volume = 0f;
		}
	}

	private void StartSound()
	{
		if (!mEffectsDisabled && mIsPlayerMissile && mAudioSource != null && !mAudioSource.isPlaying)
		{
			mAudioSource.volume = GameSettings.EffectsVolume;
			mAudioSource.Play();
		}
	}

	private static void HideModel(Transform model)
	{
		RendererUtil.SetRenderersEnabled(model, false);
	}

	private static void ShowModel(Transform model)
	{
		// Expects a renderer on the root transform and uses its enabled flag for the whole model.
		if (!model.renderer.enabled)
			RendererUtil.SetRenderersEnabled(model, true);
	}
}
