using System;
using System.Linq;
using UnityEngine;

using ValleRa;
using static ValleRa.Coordinates;
using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;
using ValleRa.Physics;
using ValleRaEngine = ValleRa.Coordinates.ValleRaEngine;

/**
<summary>
	Unity MonoBehavior for a GroundObject.
</summary>
**/
[AddComponentMenu("GameObject/GroundObject")]
public partial class GroundObject : MonoBehaviour {
	public const string TypeName = "GroundObject";

	/// <summary>
	/// The name of this Object.
	/// </summary>
	public string name_;

	/// <summary>
	/// Initialization has been completed at least once.
	/// </summary>
	public bool wasInitialized;

	/// <summary>
	/// The inner weapon holder instances.
	/// </summary>
	public xsrd107f[] innerWeaponHolderInstances;

	/// <summary>
	/// The outer weapon hold instances.
	/// </summary>
	public xsrd107f[] outerWeaponHoldInstances;

	/// <summary>
	/// The secondary missile instances.
	/// </summary>
	public MissileObject[] secondaryMissileInstances;

	/// <summary>
	/// The target player.
	/// </summary>
	public AircraftObject targetPlayer;

	/// <summary>
	/// ValleRa GroundUnit
	/// </summary>
	public GroundObjectData groundUnit;

	/// <summary>
	///	State of this unit
	/// </summary>
	public GunState unitState;

	/// <summary>
	/// ValleRa RigidBody
	/// </summary>
	public RigidBody rigidBody;

	/// <summary>
	///	Simulation of this unit
	/// </summary>
	public ArtilleryInfantryGun unitSimulation;

	/// <summary>
	/// Instance of this unit
	/// </summary>
	public k41h7698 unitInstance;

	/// <summary>
	/// Leader whose state is adopted on initialization
	/// </summary>
	private GroundObject leader;

	/// <summary>
	/// State of the leader
	/// </summary>
	private GunState leaderState;

	/// <summary>
	/// ValleRa FlightEngine
	/// </summary>
	private FlightEngine tfe_;

	/// <summary>
	/// At least one weapon is firing.
	/// </summary>
	private bool isFiring;

	/// <summary>
	/// The firing state has been updated.
	/// </summary>
	private bool firingUpdated;

	/// <summary>
	/// The transform for this game object.
	/// </summary>
	public Transform groundUnitTransform;

	/// <summary>
	/// The smoke transform.
	/// </summary>
	private Transform smokeTransform;

	private GameObject[] innerEffectGO;

	private ParticleSystem[] innerEffect;

	private Transform[] innerEffectLink;

	private GameObject[] outerEffectGO;

	private ParticleSystem[] outerEffect;

	private Transform[] outerEffectLink;

	private AnimationState weaponYawAnimationState_;
	private AnimationState weaponPitchAnimationState_;

	/// <summary>
	/// Next animation layer to hand out. SetupAnimation takes one per state, so yaw gets 1 and
	/// pitch gets 2 when both clips exist. It is never reset.
	/// </summary>
	private int lastUsedLayer = 1;

	/// <summary>
	/// Connects a ground unit and its instance to this object and initializes it.
	/// </summary>
	/// <param name="unit">Unit.</param>
	/// <param name="instance">Unit instance.</param>
	public void conn_toValleraUnit(GroundObjectData unit, k41h7698 instance) {
		name_ = unit.w644g5m0;
		groundUnit = unit;
		// With a null instance only the name and definition are stored. Initialize never runs, so
		// Update and FixedUpdate stay idle.
		if (instance != null) {
			AttachInstance(instance);
			Initialize();
		}
	}

	private void AttachInstance(k41h7698 instance) {
		unitInstance = instance;
		// The instance's own definition replaces the one passed to conn_toValleraUnit, so that
		// argument is kept only while no instance is attached.
		groundUnit = unitInstance.oua06kq2;
		rigidBody = unitInstance.ks4npznl.dilfau6q;
	}

	/// <summary>
	/// Has this unit been destroyed?
	/// </summary>
	/// <returns><c>true</c>, if destroyed, <c>false</c> otherwise.</returns>
	public bool IsDestroyed() {
		if (unitInstance != null)
			return unitInstance.ks4npznl.q7y2865m;

		return false;
	}


	public void CheckState() {
		
	}

	/// <summary>
	/// Gets whether this is a leader
	/// </summary>
	/// <returns><c>true</c>, if this is the leader <c>false</c> if is follower.</returns>
	public bool IsLeader() {
		if (unitInstance != null)
			return unitInstance.kk4iv443();

		return false;
	}

	/// <summary>
	/// Checks is the specified unit instance is this ground unit
	/// </summary>
	/// <returns><c>true</c> if this is the same GroundUnit <c>false</c> if is a different one.</returns>
	/// <param name="instance">Unit instance.</param>
	public bool CheckIsMe(k41h7698 instance) {
		return unitInstance == instance;
	}

	/// <summary>
	/// Places the given body at the specified point of this unit with this unit's orientation.
	/// </summary>
	/// <param name="physicsBody">Body.</param>
	/// <param name="pointIndex">Point index.</param>
	public void AlignBody(RigidBody physicsBody, int pointIndex) {
		physicsBody.position = unitSimulation.wul4d7s8.a71p2j41(pointIndex);
		physicsBody.SetOrientation(unitSimulation.xnl60dpl.c3g1c7jp);
	}

	/// <summary>
	/// Sets the leader whose state is adopted on initialization
	/// </summary>
	/// <param name="leader">Leader.</param>
	public void ToggleAdopt(GroundObject leader) {
		this.leader = leader;
	}

	/// <summary>
	/// Decrements the launch counter.
	/// </summary>
	public void DecrementLaunchCount() {
		if (unitState != null)
			unitState.cz9hs973--;
	}

	#region Unity

	private void Awake() {
		useGUILayout = false;
	}

	private void Update() {
		if (wasInitialized) {
			UpdateFrame();
		}
	}

	private void FixedUpdate() {
		if (wasInitialized) {
			UpdateState();
		}
	}
	#endregion

	#region States

	private void Initialize() {
		groundUnitTransform = transform;

		tfe_ = tu01pcmf.p19f46n8;

		unitSimulation = new ArtilleryInfantryGun(unitInstance);
		unitState = unitSimulation.oi4j22o0;

		rigidBody.position = Unity.toValleRa(groundUnitTransform.position);
		Matrix3D m = Unity.toValleRa(groundUnitTransform.rotation);
		rigidBody.SetOrientation(m);

        // Keep init orientation
        unitState.jh334k7y = rigidBody.GetAngles().yaw;
        
		// The yaw is read before this realignment and passed again on each fixed step, so the
		// heading always starts from the placed transform. The transform is then copied back so
		// both agree.
		if (tfe_ != null && tfe_.p1941cje != null) {
			rigidBody.SetOrientation (tfe_.p1941cje.iwajsv09(groundUnitTransform.position, unitState.jh334k7y));
			groundUnitTransform.rotation = ValleRaEngine.toUnity(rigidBody.GetOrientation());
		}

		// The leader must be initialized first: its unitState is read once here and then followed
		// by UpdateState. Clearing leader prevents a second adoption.
		if (leader != null) {
			leaderState = leader.unitState;
			unitState.w3f1lm74 = true;
			leader = null;
		}

		InitWeaponAnimations ();

		if (targetPlayer == null && unitInstance.y1jzj6x6()) {
			targetPlayer = tfe_.ph04qgfq;
			if (targetPlayer != null) {
				unitSimulation.xnl60dpl.dc82l4ro(targetPlayer.u281cnw1);
			}
		}

		if (groundUnit != null) {
			InitPrimaryWeapons ();
			InitSecondaryWeapons ();

			if (groundUnit.d9h6l5d6 == null)
				unitState.w3f1lm74 = true;
		}

		// Must follow InitPrimaryWeapons, because the effect arrays are sized from
		// innerWeaponHolderInstances.
		CheckFireFX();

		// Set last so Update and FixedUpdate never run on a partly built unit. It is not cleared
		// when the unit is destroyed.
		wasInitialized = true;
	}

	private void UpdateFrame() {
		UpdateWeaponAnimations();

		// firingUpdated is set by the fixed step, so the instance's flag is written only after a
		// fixed step has recomputed isFiring. Frames between two fixed steps write nothing.
		if(firingUpdated)
			unitInstance.ks4npznl.dnzw33w0 = isFiring;

		// Both flags restart each frame so the next fixed step rebuilds them. While r36n7b2p is
		// true, the last values are kept and rewritten every frame.
		if(!tu01pcmf.r36n7b2p) {
            firingUpdated = false;
            isFiring = false;
        }
	}

	private void UpdateState() {
        // Once DestroyGroundUnit has set ebkz5d69, the unit never simulates again. Followers watch
        // the same flag on their leader.
        if (unitState.ebkz5d69)
            return;

        unitState.s385zn97 = unitInstance.ks4npznl.j4g0f0ra;

		unitSimulation.rpmc6g7s (Time.deltaTime);

		// The transform follows the body only while su6g61e3 is set; DestroyGroundUnit clears it.
		if (rigidBody != null && unitState.su6g61e3) {
			groundUnitTransform.position = ValleRaEngine.toUnity (rigidBody.position);
			// Heading alignment
			if (tfe_ != null && tfe_.p1941cje != null) {
				rigidBody.SetOrientation (tfe_.p1941cje.iwajsv09(groundUnitTransform.position, unitState.jh334k7y));
			}
			groundUnitTransform.rotation = ValleRaEngine.toUnity (rigidBody.GetOrientation());
		}

		// A follower takes the leader's launch count on every step, overwriting its own. When the
		// leader is destroyed, the link is dropped and w3f1lm74 is cleared.
		if (leaderState != null) {
			unitState.cz9hs973 = leaderState.cz9hs973;
			if (leaderState.ebkz5d69) {
				leaderState = null;
				unitState.w3f1lm74 = false;
			}
		}
		
		UpdateEffects ();

		// This is the only place firingUpdated is set, so it stays false unless hu973f17 is true
		// and r36n7b2p is false.
		if (tu01pcmf.hu973f17 && !tu01pcmf.r36n7b2p) {
			UpdateWeaponManagerState ();
			UpdateSecondaries ();
		}
	}

	public void DestroyGroundUnit() {
		// The guard makes destruction happen once; later hits on a destroyed unit do nothing here.
		if (!unitState.ebkz5d69) {
			if (unitInstance != null) {
				unitInstance.ks4npznl.q7y2865m = true;
			}
			targetPlayer = null;
			unitState.ebkz5d69 = true;
			unitState.su6g61e3 = false;
			unitState.z7a1pu33 = false;
			isFiring = false;
			DestroyWeaponAnimations ();

			if (tfe_.wh5d74tn.cs19u301 ("eEA")) {
				GameObject explosion = tfe_.wh5d74tn.n3g2993h ("eEA", 
                                                                     groundUnitTransform.position, 
                                                                     groundUnitTransform.rotation );
				if (explosion != null) {
					AudioSource audioSource = explosion.audio;
					if (audioSource != null) {
						// At zero volume the AudioSource is removed so the explosion stays silent;
						// playOnAwake is cleared first.
						if( GameSettings.soundVolume > 0.0f ) {
							audioSource.volume = GameSettings.soundVolume;
							audioSource.Play();
						} else {
							audioSource.volume = 0.0f;
							audioSource.playOnAwake = false;
							Destroy( audioSource );
						}
					}
				}
			}

			DestroyGameObject();
			Destroy (gameObject);
		}
	}

	public void DestroyGameObject() {
		if (secondaryMissileInstances != null) {
			for (int index = 0; index < secondaryMissileInstances.Length; index++) {
				MissileObject item = secondaryMissileInstances[index];
				// Only missiles for which t2216h60 is true are destroyed. Every slot is cleared
				// either way, so the others lose their reference here.
				if (item != null && item.t2216h60()) {
					GameObject itemGameObject = item.gameObject;
					item.h4145u8t ();
					Destroy(itemGameObject);
				}
				secondaryMissileInstances[index] = null;
			}
			secondaryMissileInstances = null;
		}

		DestroyParticleFX ();
	}

	public Vector3D GetMountPosition(int index) {
		if (unitSimulation != null && unitSimulation.wul4d7s8 != null) {
			return unitSimulation.wul4d7s8.q21x34e9(index);
		}
		return rigidBody.position;
	}

	public Quaternion GetGroundUnitRotation() {
		if (unitSimulation != null && unitSimulation.wul4d7s8 != null) {
			return ValleRaEngine.toUnity (unitSimulation.xnl60dpl.c3g1c7jp);
		}
		return groundUnitTransform.rotation;
	}

	public Vector3D GetGroundUnitHeadingVector() {
		if (unitSimulation != null && unitSimulation.wul4d7s8 != null) {
			return unitSimulation.xnl60dpl.c3g1c7jp.j;
		}
		return rigidBody.GetOrientationVectorJ ();
	}

	private void InitPrimaryWeapons() {

		innerWeaponHolderInstances = null;
		if (tu01pcmf.hu973f17 && groundUnit.t8v54ea1 != null) {
			int innerInstances = groundUnit.t8v54ea1.Length;
			// Each holder gets the offset i/n, so two mounts get 0 and 0.5. With an empty mount
			// list, n is 0, step is +Infinity, no holder is made and np2vp2vq is still set.
			double step = 1.0 / innerInstances;
			innerWeaponHolderInstances = new xsrd107f[innerInstances];
			for( int i = 0; i < innerInstances; i++ ) {
				innerWeaponHolderInstances[i] = new xsrd107f (1, groundUnit.o39whu8y, i);
				double offset = i * step;
				innerWeaponHolderInstances[i].ly4yz3qy (offset);
			}

			unitState.np2vp2vq = true;
		}
	}

	/// <summary>
	/// Update the firing state of the primary weapons.
	/// </summary>
	private void UpdateWeaponManagerState() {
		if (unitState.z7a1pu33 && innerWeaponHolderInstances != null) {

			foreach(xsrd107f instance in innerWeaponHolderInstances) {
				if(instance.jr211x1p != null) {
					// Counts down by frame time and fires at most once per holder per step.
					// isFiring is set for every armed holder, including between rounds.
					instance.f6d19441 -= Time.deltaTime;

					if(instance.f6d19441 < 0.0) {
						tfe_.n6t6t151(this, instance);
						instance.y59h87h4();
					}

					isFiring = true;
				}
			}
		}

		firingUpdated = true;
	}

	private void InitSecondaryWeapons() {
		outerWeaponHoldInstances = null;
		if (groundUnit.a75jm9g9 != null) {
			int count = groundUnit.a75jm9g9.Length;
			// A single holder built with the point count covers every launcher point, and one
			// missile is made per point.
			outerWeaponHoldInstances = new xsrd107f[1];
			outerWeaponHoldInstances[0] = new xsrd107f(count, groundUnit.rh08t7y5, 0);
			secondaryMissileInstances = new MissileObject[count];
			for (int i = 0; i < count; i++) {
				// CreateMissile can return null, so slots may be empty; SpawnSecondaryMissile
				// skips them.
				secondaryMissileInstances[i] = CreateMissile(outerWeaponHoldInstances[0], i);
			}
		}
	}

	public MissileObject CreateMissile(xsrd107f holder, int index) {
		if (holder != null) {
			// The holder's weapon must be a MissileDefinition, or the cast throws
			// InvalidCastException.
			MissileDefinition weaponDef = (MissileDefinition)holder.jr211x1p;
			if (weaponDef != null) {
				Quaternion rotation = groundUnitTransform.rotation;
				Vector3D offset = new Vector3D(0.0, 0.0, 0.0);
				Vector3D worldPosition = rigidBody.position;
				if (groundUnit.a75jm9g9 != null) {
					offset = groundUnit.a75jm9g9[index];
					worldPosition = rigidBody.GetWorldPosition(offset);
				}
				Vector3 position = ValleRaEngine.toUnity(worldPosition);
				GameObject missileGameObject = snk07u65.yjj85n2y(weaponDef.vyqjf91m, weaponDef.vja186u5, position, rotation);
				if (missileGameObject != null) {
					MissileObject missile = missileGameObject.GetComponent<MissileObject>();
					if (missile != null) {
						missile.hhbc8k1n(weaponDef, this, index);
						if (groundUnit.ecx826y0) {
							missile.k0bl5l40();
						}
						return missile;
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Update this group rocket weapons state.
	/// </summary>
	private void UpdateSecondaries() {
		if (outerWeaponHoldInstances != null) {
			UpdateWeaponFX();
			for (int i = 0; i < outerWeaponHoldInstances.Length; i++) {
				xsrd107f instance = outerWeaponHoldInstances[i];
				if (instance != null && instance.jr211x1p != null && instance.oh16v3yy > 0) {
					// The countdown clamps at zero and then waits for a yhac15g4 request. Each
					// request is cleared and counted whether or not a missile was found.
					if (instance.f6d19441 > 0.0)
						instance.f6d19441 -= Time.deltaTime;
					else {
						instance.f6d19441 = 0.0;
						if (unitState.yhac15g4) {
							SpawnSecondaryMissile(instance);

							unitState.yhac15g4 = false;
							unitState.cz9hs973++;

							// The leader's count is raised too, so launches by followers show on
							// the leader.
							if (leaderState != null)
								leaderState.cz9hs973++;
						}
					}
					DistributeAmmo(instance);
				}
			}
		}
	}

	/// <summary>
	/// Spawns the secondary missile.
	/// </summary>
	/// <param name="data">Data.</param>
	private void SpawnSecondaryMissile(xsrd107f data) {
		// The first missile whose jlhuj1r3 accepts the definition is launched at targetPlayer,
		// which may be null. The break limits it to one per call.
		foreach (MissileObject instance in secondaryMissileInstances) {
			if (instance != null && instance.jlhuj1r3((MissileDefinition)data.jr211x1p)) {
				instance.jtwf4h96(targetPlayer, cy1502br.z0j0xpux.a7gr0853);
				data.ed9jm311();
				tfe_.wt1g536p(this, instance);
				break;
			}
		}
	}

	private void UpdateWeaponFX() {

	}

	private void DistributeAmmo(xsrd107f data) {

	}

	private void CheckFireFX() {
		SetupFireParticleFX ();
	}

	private void UpdateEffects() {
		UpdateTransformFX ();
	}

	/// <summary>
	/// Set up the fire Particle FX
	/// </summary>
	private void SetupFireParticleFX() {
		if (innerWeaponHolderInstances != null && tfe_.wh5d74tn.cs19u301 ("eGF")) {
			innerEffectGO = new GameObject[innerWeaponHolderInstances.Length];
			innerEffect = new ParticleSystem[innerWeaponHolderInstances.Length];
			innerEffectLink = new Transform[innerWeaponHolderInstances.Length];
			for (int i = 0; i < innerWeaponHolderInstances.Length; i++) {
				innerEffectGO[i] = tfe_.wh5d74tn.faruox23 ("eGF");
				innerEffect[i] = innerEffectGO[i].GetComponent<ParticleSystem> ();
				innerEffect [i].loop = true;
				innerEffectLink[i] = innerEffectGO[i].transform;
			}
		}
	}

	/// <summary>
	/// Update the FX link transforms
	/// </summary>
	private void UpdateTransformFX() {
		if (innerWeaponHolderInstances != null){
			
			Quaternion groundUnitRot = GetGroundUnitRotation();
			for (int i = 0; i < innerWeaponHolderInstances.Length; i++){
				
				Vector3 groundUnitPosition = ValleRaEngine.toUnity(GetMountPosition(i));

				if(innerEffect != null) {
					if (unitState.z7a1pu33) {
						if (!innerEffect[i].isPlaying) {
							innerEffect[i].Play ();
						}
					} else {
						if(innerEffect[i].isPlaying) {
							innerEffect[i].Stop ();
						}
					}
					innerEffectLink[i].position = groundUnitPosition; 
					innerEffectLink[i].rotation = groundUnitRot;
				}

				if(outerEffect != null) {
					if (unitState.z7a1pu33) {
						if (!outerEffect[i].isPlaying) {
							outerEffect[i].Play ();
						}
					} else {
						if(outerEffect[i].isPlaying) {
							outerEffect[i].Stop ();
						}
					}
					outerEffectLink[i].position = groundUnitPosition; 
					outerEffectLink[i].rotation = groundUnitRot;
				}
			}
		}
	}
		
	/// <summary>
	/// Shutdowns the fire and smoke particle FX
	/// </summary>
	private void ShutdownParticleFX() {
		if (innerEffect != null) {
			for (int i =0; i < innerEffect.Length; i++) {
				if (innerEffect[i].isPlaying) {
					innerEffect[i].Stop();
				}
			}
		}

		if(outerEffect != null) {
			for (int i =0; i < outerEffect.Length; i++) {
				if (outerEffect[i].isPlaying) {
					outerEffect[i].Stop();
				}
			}
		}
	}

	/// <summary>
	/// Destroy all particle FX
	/// </summary>
	private void DestroyParticleFX() {
		// Links and systems are parts of the effect GameObjects, so only their references are
		// dropped here; the GameObjects themselves are destroyed below.
		if (innerEffectLink != null) {

			for (int i =0; i < innerEffectLink.Length; i++) {
				innerEffectLink[i] = null;
			}
			innerEffectLink = null;
		}


		if (innerEffect != null) {

			for (int i =0; i < innerEffect.Length; i++) {
				innerEffect[i] = null;
			}
			innerEffect = null;
		}

		if (innerEffectGO != null) {

			for (int i =0; i < innerEffectGO.Length; i++) {
				Destroy(innerEffectGO[i]);
				innerEffectGO[i] = null;
						
			}
			innerEffectGO = null;
		}

		if (outerEffectLink != null) {

			for (int i =0; i < outerEffectLink.Length; i++) {
				outerEffectLink[i] = null;
			}
			outerEffectLink = null;
		}

		if (outerEffect != null) {

			for (int i =0; i < outerEffect.Length; i++) {
				outerEffect[i] = null;
			}
			outerEffect = null;
		}

		if (outerEffectGO != null) {

			for (int i =0; i < outerEffectGO.Length; i++) {
				Destroy(outerEffectGO[i]);
				outerEffectGO[i] = null;

			}
			outerEffectGO = null;
		}
	}

	private void InitWeaponAnimations() {
		if(animation != null) {
			animation.playAutomatically = false;
			animation.clip = null;

			string modelName = name_;
			// Clips are looked up as the model name plus "_Yaw" and "_Pitch", falling back to
			// name_. A missing clip leaves a null state, which later calls skip.
			if (!string.IsNullOrEmpty (groundUnit.r976kzbt)) {
				modelName = groundUnit.r976kzbt;
			}

			weaponYawAnimationState_ = animation[modelName + "_Yaw"];
			weaponPitchAnimationState_ = animation[modelName + "_Pitch"];

			SetupAnimation(weaponYawAnimationState_);
			SetupAnimation(weaponPitchAnimationState_);
		}
	}

	private void UpdateWeaponAnimations() {
		if (animation != null) {
			// Yaw maps a full turn onto the clip, so π rad gives 0.5. Pitch maps 0 to π/2 onto it,
			// so π/4 gives 0.5.
			double t1 = Angle.CheckRad( unitState.p9tq7886 );
			LerpAnimation(weaponYawAnimationState_, t1 / (Math.PI * 2.0));
			LerpAnimation(weaponPitchAnimationState_, unitState.psnr4621 / (Math.PI / 2.0));
		}
	}

	private void SetupAnimation(AnimationState webPlayerAnimationState) {
		if (webPlayerAnimationState != null) {
			webPlayerAnimationState.layer = lastUsedLayer++;	// emulate default _UNSPECIFIED layer
			webPlayerAnimationState.blendMode = AnimationBlendMode.Blend;		// emulate mode default from .max
			webPlayerAnimationState.wrapMode = WrapMode.ClampForever;		// emulate mode default from .max
			webPlayerAnimationState.enabled = true;							// force override of Unity behavior
			webPlayerAnimationState.speed = 0.0f;							// because we do not want any automatic updates
			webPlayerAnimationState.weight = 1;								// because the weapon is animated, we want all the weight.
		}
	}

	private void LerpAnimation(AnimationState webPlayerAnimationState, double t) {
		if (webPlayerAnimationState != null) {
			webPlayerAnimationState.normalizedTime = (float)Misc.Clamp<double>(0.0f, 1.0f, t);
		}
	}

	private void DestroyWeaponAnimations() {
		weaponYawAnimationState_ = null;
		weaponPitchAnimationState_ = null;
	}

	#endregion
}
