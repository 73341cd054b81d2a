/*
 * Runs one aircraft in a Unity scene. With a network unit and tu01pcmf.hu973f17 set, it builds a
 * ValleRa simulation core, steps it in FixedUpdate and copies the body pose back onto the
 * transform. Otherwise it stays display-only, and its body is synced from the transform instead.
 * From the AircraftType it builds gun records (bombDropData), station and pod launch records
 * (rocketLaunchData) with spawned MissileObject stores, and a countermeasure record (miscData),
 * then drives particles, trails, sounds and hand-timed animation clips from the simulated state.
 * Setup must finish before the Unity callbacks do anything, which aircraftInitialized enforces,
 * and Explode tears everything down once.
 */
using System;
using ValleRa;
using static ValleRa.Coordinates;
using ValleRaEngine = ValleRa.Coordinates.ValleRaEngine;
using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;
using ValleRa.Physics;
using UnityEngine;

[AddComponentMenu("GameObject/AircraftObject")]
public partial class AircraftObject : MonoBehaviour
{
	public const string tag = "AircraftObject";

	/// <summary>
	/// Chance value handed to Random.CheckChance in ApplyDamage; when that roll succeeds, the armor
	/// reduction of gun damage is skipped for that hit.
	/// </summary>
	private const int EvadeChance = 10;

	/// <summary>
	/// Copied from the AircraftType in InitAircraft; used to look the type up in display-only mode
	/// and as the default prefix of animation clip names.
	/// </summary>
	public string currentAircraftID;

	/// <summary>
	/// Set only as the last step of Setup; Update and FixedUpdate do nothing until then.
	/// </summary>
	public bool aircraftInitialized;

	/// <summary>
	/// One record per gun barrel, built by SetupGuns; null when there are no barrels or
	/// tu01pcmf.hu973f17 is false. Its length also sizes the gun flash and smoke arrays and is the
	/// index range passed to GetGunPosition.
	/// </summary>
	public xsrd107f[] bombDropData;

	/// <summary>
	/// One slot per store station, plus one trailing slot for pod stores when simulating; the slot
	/// index is what valleRa_Input.l7r03p4g selects in UpdateStores.
	/// </summary>
	public xsrd107f[] rocketLaunchData;

	/// <summary>
	/// Record whose count and cooldown UpdateFlares checks; null disables UpdateFlares entirely.
	/// </summary>
	public xsrd107f miscData;

	/// <summary>
	/// Spawned store objects, station stores first in station order and then pod stores;
	/// RemoveStores nulls each slot and then the array.
	/// </summary>
	public MissileObject[] missileObjects;

	/// <summary>
	/// LaunchStore aims at this when set and falls back to targetObject otherwise; Explode clears
	/// both.
	/// </summary>
	public AircraftObject targetAircraft;

	public GroundObject targetObject;

	public bool aircraftIsDead;

	public AircraftType aircraftType;

	/// <summary>
	/// valleRa_State, valleRa_Input and valleRa_Core are created in Setup only when simulating and
	/// stay null in display-only mode, so code that reads them must sit behind isDisplayOnly
	/// checks.
	/// </summary>
	public kk028x12 valleRa_State;

	public zd2x179p valleRa_Input;

	/// <summary>
	/// Comes from the network unit, or is a fresh RigidBody in display-only mode; UpdatePhysics
	/// writes the transform from it, SyncBodyFromTransform writes it from the transform.
	/// </summary>
	public RigidBody valleRa_BaseBody;

	public cim34964 valleRa_Core;

	public k41h7698 valleRa_SBE;

	/// <summary>
	/// True when Setup finds no network unit or tu01pcmf.hu973f17 is false; it turns off
	/// simulation, per-step effects and sounds.
	/// </summary>
	private bool isDisplayOnly;

	/// <summary>
	/// Makes the display-only body sync and missile placement in UpdateFrame run a single time.
	/// </summary>
	private bool displayPlaced;

	/// <summary>
	/// Set by UpdateGuns in the physics step and read by UpdateFrame, which publishes it only when
	/// gunsUpdated shows a physics step ran since the last reset.
	/// </summary>
	private bool gunsFiring;

	private bool gunsUpdated;

	private FlightEngine flightEngine;

	public Transform unityTransform;

	private Transform engineSoundTransform;

	private AudioSource engineSound;

	/// <summary>
	/// Starts at i7u197z6 × 40000 + 65000, e.g. 2 gives 145000, then may be scaled for the player
	/// in Setup.
	/// </summary>
	private double health;

	/// <summary>
	/// Health after Setup's scaling; divisor for the normalized health written to the network unit,
	/// so a fresh aircraft reports 1.0.
	/// </summary>
	private double maxHealth;

	private double armorRating;

	/// <summary>
	/// Only player aircraft get non-zero values here; with chance 0, ApplyDamage never applies the
	/// cap.
	/// </summary>
	private double damageCapChance;

	private double damageCap;

	/// <summary>
	/// After a trigger, UpdateFlares releases flaresRemaining further items, one per 0.2 s
	/// accumulated in flareTimer.
	/// </summary>
	private double flareTimer;

	private int flaresRemaining;

	/// <summary>
	/// Each effect kind uses three parallel arrays (objects, component, transform) with matching
	/// indices; ClearEffects destroys the objects and nulls all three.
	/// </summary>
	private GameObject[] wingtipTrailObjects;

	private TrailRenderer[] wingtipTrails;

	private Transform[] wingtipTrailTransforms;

	private Transform[] wingtipMarkers;

	/// <summary>
	/// Sized by aircraftType.r5urwj9y, one entry per exhaust point.
	/// </summary>
	private GameObject[] exhaustObjects;

	private ParticleSystem[] exhaustParticles;

	private Transform[] exhaustTransforms;

	/// <summary>
	/// Sized by bombDropData, so index i follows gun i.
	/// </summary>
	private GameObject[] gunFlashObjects;

	private ParticleSystem[] gunFlashParticles;

	private Transform[] gunFlashTransforms;

	private GameObject[] gunSmokeObjects;

	private ParticleSystem[] gunSmokeParticles;

	private Transform[] gunSmokeTransforms;

	private Renderer afterburnerRenderer;

	private GameObject contrailObject;

	private TrailRenderer contrail;

	private Transform contrailTransform;

	private AudioSource gunSound;

	/// <summary>
	/// Looked up by clip name in SetupAnimations; a missing clip leaves the state null, and the
	/// setters skip null states.
	/// </summary>
	private AnimationState pitchAnimation;

	private AnimationState rollAnimation;

	private AnimationState airbrakeAnimation;

	private AnimationState vtolAnimation;

	private AnimationState alphaAnimation;

	private AnimationState machAnimation;

	/// <summary>
	/// Stepped toward a target value in UpdateAnimationState; their kxi9g32u is used as the alpha
	/// and mach clip time.
	/// </summary>
	private zd2x179p.p5eyrm73 alphaControl;

	private zd2x179p.p5eyrm73 machControl;

	private AnimationState gunAnimation;

	/// <summary>
	/// Normalized 0..1 time of the gun clip, raised while firing and lowered afterwards.
	/// </summary>
	private float gunAnimationTime;

	private AnimationState[] weaponAnimations;

	private float[] weaponAnimationTimes;

	/// <summary>
	/// Set by UpdateStores when a launch maps to a weapon clip; UpdateAnimationState clears it once
	/// the clip has run and held.
	/// </summary>
	private bool[] weaponAnimationActive;

	/// <summary>
	/// Each InitAnimationState call takes the next layer starting at 1, so clips set up later sit
	/// on higher layers.
	/// </summary>
	private int nextAnimationLayer = 1;

	public AircraftObject()
	{
	}

	/// <summary>
	/// The network unit, when given, supplies the type and body; without one, Setup falls back to
	/// display-only mode and looks the type up by the ID recorded here.
	/// </summary>
	public void InitAircraft(AircraftType type, k41h7698 netUnit)
	{
		currentAircraftID = type.w644g5m0;
		if (netUnit != null)
		{
			AttachNetUnit(netUnit);
		}
		Setup();
	}

	/// <summary>
	/// Overwrites aircraftType and valleRa_BaseBody with the unit's own, so only the ID of the type
	/// passed to InitAircraft is kept.
	/// </summary>
	private void AttachNetUnit(k41h7698 netUnit)
	{
		valleRa_SBE = netUnit;
		aircraftType = valleRa_SBE.uti8u5sg;
		valleRa_BaseBody = valleRa_SBE.ks4npznl.dilfau6q;
	}

	/// <summary>
	/// This and the two queries below return false when there is no network unit, as in
	/// display-only setups.
	/// </summary>
	public bool IsDestroyed()
	{
		if (valleRa_SBE != null)
		{
			return valleRa_SBE.ks4npznl.q7y2865m;
		}
		return false;
	}

	public bool IsPlayer()
	{
		if (valleRa_SBE != null)
		{
			return valleRa_SBE.n4hili41();
		}
		return false;
	}

	public bool IsRemote()
	{
		if (valleRa_SBE != null)
		{
			return valleRa_SBE.kk4iv443();
		}
		return false;
	}

	public Vector3D GetStationOffset(int index)
	{
		return CalculateStationOffset(index);
	}

	/// <summary>
	/// nd566l47 stops UpdatePhysics from copying player control values from flightEngine.i4vr9mz3.
	/// </summary>
	public void ResetControl()
	{
		if (valleRa_Input != null)
		{
			valleRa_Input.nd566l47 = true;
		}
		aircraftIsDead = false;
	}

	public bool IsNetUnit(k41h7698 netUnit)
	{
		return valleRa_SBE == netUnit;
	}

	/// <summary>
	/// Counterpart of the increment after each launch in UpdateStores; does nothing without a
	/// simulation state.
	/// </summary>
	public void DecrementMissilesInFlight()
	{
		if (valleRa_State != null)
		{
			valleRa_State.p96064k5--;
		}
	}

	/// <summary>
	/// Reverse of the copy in UpdatePhysics: the Unity pose is converted into the simulation body.
	/// Used at setup and for display-only placement.
	/// </summary>
	private void SyncBodyFromTransform()
	{
		if (valleRa_BaseBody != null && unityTransform != null)
		{
			valleRa_BaseBody.position = Unity.toValleRa(unityTransform.position);
			Matrix3D m = Unity.toValleRa(unityTransform.rotation);
			valleRa_BaseBody.SetOrientation(m);
		}
	}

	private void Awake()
	{
		// Skips the OnGUI layout pass for this component.
		base.useGUILayout = false;
	}

	private void Update()
	{
		if (aircraftInitialized)
		{
			UpdateFrame();
		}
	}

	private void FixedUpdate()
	{
		if (!aircraftInitialized)
		{
			return;
		}
		// With tu01pcmf.r36n7b2p false the full physics step runs; otherwise simulated aircraft
		// only refresh exhaust and gun effects.
		if (!tu01pcmf.r36n7b2p)
		{
			UpdatePhysics();
		}
		else if (!isDisplayOnly)
		{
			UpdateExhaust();
			UpdateGunEffects();
		}
	}

	private void Setup()
	{
		unityTransform = base.transform;
		// Display-only when hu973f17 is false or no unit was attached; the body and type are made
		// or looked up here because no unit supplied them.
		if (!tu01pcmf.hu973f17 || valleRa_SBE == null)
		{
			isDisplayOnly = true;
			if (valleRa_BaseBody == null)
			{
				valleRa_BaseBody = new RigidBody();
			}
			if (aircraftType == null)
			{
				aircraftType = sxc1ihj3.s1b6zns0(currentAircraftID);
			}
		}
		else
		{
			flightEngine = tu01pcmf.p19f46n8;
			isDisplayOnly = false;
			valleRa_Core = new cim34964(valleRa_SBE);
			valleRa_State = valleRa_Core.t4v79cv3;
			valleRa_Input = valleRa_Core.m17t797e;
			valleRa_Input.vf9pm7a2.kxi9g32u = 0.7;
			valleRa_Input.vf9pm7a2.e1r6q888 = 0.7;
			// Player input scaling by i4vr9mz3.t59i2b33 happens once here, so a later change takes
			// effect only through a new Setup.
			if (IsPlayer() && flightEngine.i4vr9mz3 != null)
			{
				valleRa_Input.v0793dcj.fh9i14qj *= flightEngine.i4vr9mz3.t59i2b33;
				valleRa_Input.n98w27f2.fh9i14qj *= flightEngine.i4vr9mz3.t59i2b33;
			}
		}
		// Runs after the mode is chosen, so even a display-only body starts at the object's
		// current pose.
		SyncBodyFromTransform();
		// SetupAnimations reads aircraftType unchecked whenever an Animation component exists, so
		// the type must be known by now.
		SetupAnimations();
		// Simulated aircraft for which valleRa_SBE.y1jzj6x6() holds and that have a
		// valleRa_Core.on52fo66 take flightEngine.ph04qgfq as target, and that target's core is
		// passed to on52fo66.
		if (!isDisplayOnly && targetAircraft == null && valleRa_SBE.y1jzj6x6() && valleRa_Core.on52fo66 != null)
		{
			targetAircraft = flightEngine.ph04qgfq;
			if (targetAircraft != null)
			{
				valleRa_Core.on52fo66.zce8266a(targetAircraft.valleRa_Core);
			}
		}
		if (aircraftType != null)
		{
			SetupGuns();
			SetupStores();
			SetupFlares();
			health = aircraftType.i7u197z6 * 40000.0 + 65000.0;
			armorRating = aircraftType.g605l1zr;
			// Player scaling example: armor 30 and difficulty 0.2 give cap chance 10 + 20 = 30,
			// health 145000 × 1.2 = 174000, armor 50 and damageCap 0.6 × 174000 = 104400. The
			// chance is computed from armor before the bonus is added.
			if (IsPlayer())
			{
				damageCapChance = 0.0;
				if (armorRating > 20.0)
				{
					damageCapChance = armorRating - 20.0;
				}
				double difficulty = po165ci8.ca5f7o7b();
				double healthScale = 1.0 + difficulty;
				double bonus = 100.0 * difficulty;
				health *= healthScale;
				armorRating += bonus;
				damageCapChance += bonus;
				damageCap = (0.8 - difficulty) * health;
			}
			maxHealth = health;
		}
		if (valleRa_SBE != null)
		{
			// The unit's normalized health starts at 1.0; ApplyDamage keeps it at health /
			// maxHealth.
			valleRa_SBE.ks4npznl.f8n05oy1 = 1.0;
		}
		SetupEffects();
		SetupSounds();
		aircraftInitialized = true;
	}

	private void UpdateFrame()
	{
		ApplyAnimations();
		if (!isDisplayOnly)
		{
			UpdateSounds();
			// Only locally controlled aircraft publish their firing flag, and only after
			// UpdateGuns has run, so a frame without a physics step does not clear the published
			// value.
			if (!IsRemote() && gunsUpdated)
			{
				valleRa_SBE.ks4npznl.dnzw33w0 = gunsFiring;
			}
			// Reset each frame while r36n7b2p is false; the next physics step sets them again
			// through UpdateGuns.
			if (!tu01pcmf.r36n7b2p)
			{
				gunsFiring = false;
				gunsUpdated = false;
			}
		}
		else if (!displayPlaced)
		{
			SyncBodyFromTransform();
			if (missileObjects != null)
			{
				Array.ForEach(missileObjects, delegate(MissileObject missileObject)
				{
					if (missileObject != null)
					{
						missileObject.ri6t7lf3();
					}
				});
			}
			displayPlaced = true;
		}
	}

	private void UpdatePhysics()
	{
		if (!isDisplayOnly)
		{
			// Once Explode has set rb2u441g, the simulation stops stepping.
			if (valleRa_State.rb2u441g)
			{
				return;
			}
			// Player control values come from flightEngine.i4vr9mz3 unless nd566l47 is set;
			// nc7324g8.oc03v3u1 negates the v0793dcj value.
			if (!valleRa_Input.nd566l47 && IsPlayer() && flightEngine.i4vr9mz3 != null)
			{
				valleRa_Input.v0793dcj.e1r6q888 = flightEngine.i4vr9mz3.at31131s;
				valleRa_Input.n98w27f2.e1r6q888 = flightEngine.i4vr9mz3.psu7t51b;
				if (nc7324g8.oc03v3u1)
				{
					valleRa_Input.v0793dcj.e1r6q888 *= -1.0;
				}
			}
			// Steps the core by the frame's delta time, then writes the new body pose to the
			// transform, so everything later in this step sees the updated pose.
			valleRa_Core.xlc5rh27(Time.deltaTime);
			unityTransform.position = ValleRaEngine.toUnity(valleRa_BaseBody.position);
			unityTransform.rotation = ValleRaEngine.toUnity(valleRa_BaseBody.GetOrientation());
			if (tu01pcmf.hu973f17 && !tu01pcmf.r36n7b2p)
			{
				UpdateGuns();
				UpdateStores();
				UpdateFlares();
			}
			UpdateEffects();
			UpdateAnimationState();
			if (engineSoundTransform != null)
			{
				engineSoundTransform.position = unityTransform.position;
				engineSoundTransform.rotation = unityTransform.rotation;
			}
			// The state value is height above the surface from p1941cje (0 without one) times 10;
			// e.g. y 12.5 over a surface at 2.5 gives 100.
			float seaLevel = 0f;
			if (flightEngine.p1941cje != null)
			{
				seaLevel = flightEngine.p1941cje.a19b8z07(unityTransform.position);
			}
			valleRa_State.g36bqfcg = (unityTransform.position.y - seaLevel) * 10.0;
			// At or below the surface the object is clamped onto it and reported through
			// flightEngine.cnc57n0m, on each step that this condition holds.
			if (valleRa_State.g36bqfcg <= 0.0)
			{
				unityTransform.position = new Vector3(unityTransform.position.x, seaLevel, unityTransform.position.z);
				flightEngine.cnc57n0m(this);
			}
			// Publishes the height, fjazye07 and the afterburner flag to the network unit;
			// UpdateExhaust and UpdateSounds read that flag back.
			if (valleRa_SBE != null)
			{
				valleRa_SBE.ks4npznl.e1236e44 = valleRa_State.g36bqfcg;
				valleRa_SBE.ks4npznl.yawr3kv6 = valleRa_State.fjazye07;
				valleRa_SBE.ks4npznl.t06k0397 = IsAfterburnerOn();
			}
		}
	}

	/// <summary>
	/// Returns true when this hit leaves health at zero. Non-w74169oe weapons are treated as
	/// GunData: unless crklp64i is set or the evade roll succeeds, a gun with kp7i9edj below the
	/// armor is scaled by the squared ratio, e.g. 20 against armor 40 gives 0.25 × damage.
	/// </summary>
	public bool ApplyDamage(WeaponData weapon, double damage)
	{
		if (!weapon.w74169oe)
		{
			GunData gunType = (GunData)weapon;
			if (!gunType.crklp64i && !ValleRa.Math.Random.CheckChance(EvadeChance) && armorRating > gunType.kp7i9edj)
			{
				double num = gunType.kp7i9edj / armorRating;
				damage *= num * num;
			}
		}
		// A hit above damageCap is cut to damageCap with chance damageCapChance; for non-player
		// aircraft that chance is 0, so the cap never applies.
		if (damage > damageCap && damageCapChance > 0.0 && ValleRa.Math.Random.CheckChance(damageCapChance))
		{
			damage = damageCap;
		}
		// Health is floored at 0, so the published ratio never goes below 0.
		health -= damage;
		if (health <= 0.0)
		{
			health = 0.0;
		}
		valleRa_SBE.ks4npznl.f8n05oy1 = health / maxHealth;
		return health <= 0.0;
	}

	/// <summary>
	/// Needs a simulated aircraft, since it reads valleRa_State, valleRa_Input and valleRa_SBE
	/// unchecked. rb2u441g makes the teardown run once and also halts UpdatePhysics and
	/// UpdateSounds.
	/// </summary>
	public void Explode()
	{
		if (!valleRa_State.rb2u441g)
		{
			if (valleRa_SBE != null)
			{
				valleRa_SBE.ks4npznl.q7y2865m = true;
			}
			targetAircraft = null;
			targetObject = null;
			valleRa_State.rb2u441g = true;
			// Clears the triggers read by UpdateGuns, UpdateStores and UpdateFlares.
			valleRa_Input.pb04en74 = false;
			valleRa_Input.r3hj3g3j = false;
			valleRa_Input.e5wi58ns = false;
			gunsFiring = false;
			StopEffects();
			StopSounds();
			ClearAnimations();
			// The pooled "eEA" object is spawned only when irdo842p is false and the pool reports
			// the key. Its audio plays at nc7324g8.x550b51u, or the AudioSource is removed when
			// that volume is 0.
			if (!valleRa_SBE.ks4npznl.irdo842p && flightEngine.wh5d74tn.cs19u301("eEA"))
			{
				GameObject gameObject = flightEngine.wh5d74tn.n3g2993h("eEA", unityTransform.position, unityTransform.rotation);
				if (gameObject != null)
				{
					AudioSource audio = gameObject.audio;
					if (audio != null)
					{
						if (nc7324g8.x550b51u > 0f)
						{
							audio.volume = nc7324g8.x550b51u;
							audio.Play();
						}
						else
						{
							audio.volume = 0f;
							audio.playOnAwake = false;
							UnityEngine.Object.Destroy(audio);
						}
					}
				}
			}
			// Stores go first; non-player aircraft then destroy their own object, while for the
			// player snk07u65.tw910z69 is called on the transform instead.
			RemoveStores();
			if (!valleRa_SBE.n4hili41())
			{
				UnityEngine.Object.Destroy(base.gameObject);
			}
			else
			{
				snk07u65.tw910z69(unityTransform, false);
			}
		}
	}

	/// <summary>
	/// Only stores for which t2216h60() holds are shut down with h4145u8t and destroyed. Every slot
	/// is nulled either way, then the array is dropped and effect objects are cleared.
	/// </summary>
	public void RemoveStores()
	{
		if (missileObjects != null)
		{
			for (int num = 0; num < missileObjects.Length; num++)
			{
				MissileObject missileObject = missileObjects[num];
				if (missileObject != null && missileObject.t2216h60())
				{
					GameObject gameObject = missileObject.gameObject;
					missileObject.h4145u8t();
					UnityEngine.Object.Destroy(gameObject);
				}
				missileObjects[num] = null;
			}
			missileObjects = null;
		}
		ClearEffects();
	}

	/// <summary>
	/// Gun i sits at body-space point t8v54ea1[i], so that array must cover every bombDropData
	/// index; without gun points all guns sit at the body origin.
	/// </summary>
	public Vector3D GetGunPosition(int index)
	{
		if (aircraftType != null && aircraftType.t8v54ea1 != null)
		{
			return valleRa_BaseBody.GetWorldPosition(aircraftType.t8v54ea1[index]);
		}
		return valleRa_BaseBody.position;
	}

	public Quaternion GetRotation()
	{
		return unityTransform.rotation;
	}

	/// <summary>
	/// sideScale multiplies the local x, so -1.0 gives the point mirrored to the other side.
	/// </summary>
	public Vector3D GetReferencePointPosition(double sideScale = 1.0)
	{
		Vector3D localPosition = aircraftType.qf3b757h;
		localPosition.x *= sideScale;
		return valleRa_BaseBody.GetWorldPosition(localPosition);
	}

	/// <summary>
	/// The local offset 4 × dc1rb396, mirrored like the position, is rotated into world space and
	/// added to the body velocity.
	/// </summary>
	public Vector3D GetReferencePointVelocity(double sideScale = 1.0)
	{
		Vector3D relV = 4.0 * aircraftType.dc1rb396;
		relV.x *= sideScale;
		return valleRa_BaseBody.ConvertToWorldVector(relV) + valleRa_BaseBody.velocity;
	}

	public bool HasTypeFlag()
	{
		return aircraftType.w60y2h0w;
	}

	/// <summary>
	/// For each of the i1m301k3() groups, nouh0rv0[j] barrels share type t1476ma0[j], and barrel k
	/// gets delay k / count through ly4yz3qy; e.g. 4 barrels get 0, 0.25, 0.5, 0.75. The third
	/// constructor argument is the running index across all groups.
	/// </summary>
	private void SetupGuns()
	{
		bombDropData = null;
		if (tu01pcmf.hu973f17)
		{
			int num = aircraftType.i1m301k3();
			if (num > 0)
			{
				int num2 = 0;
				for (int i = 0; i < num; i++)
				{
					num2 += aircraftType.nouh0rv0[i];
				}
				if (num2 > 0)
				{
					bombDropData = new xsrd107f[num2];
					int num3 = 0;
					for (int j = 0; j < num; j++)
					{
						int num4 = aircraftType.nouh0rv0[j];
						double num5 = 1.0 / (double)num4;
						for (int k = 0; k < num4; k++)
						{
							bombDropData[num3] = new xsrd107f(1, aircraftType.t1476ma0[j], num3);
							double delay = (double)k * num5;
							bombDropData[num3].ly4yz3qy(delay);
							num3++;
						}
					}
					// ldh2yfji is set only when at least one barrel exists.
					valleRa_State.ldh2yfji = true;
				}
			}
		}
	}

	private void UpdateGuns()
	{
		if (bombDropData != null)
		{
			// Remote aircraft take their trigger from the firing flag published on the network
			// unit.
			if (IsRemote())
			{
				valleRa_Input.pb04en74 = valleRa_SBE.ks4npznl.dnzw33w0;
			}
			if (valleRa_Input.pb04en74)
			{
				// Each record's f6d19441 counts down by frame time; when it drops below zero,
				// flightEngine.q55uul9f fires it and y59h87h4() is called on the record.
				Array.ForEach(bombDropData, delegate(xsrd107f gun)
				{
					if (gun.jr211x1p != null)
					{
						gun.f6d19441 -= Time.deltaTime;
						if (gun.f6d19441 < 0.0)
						{
							flightEngine.q55uul9f(this, gun);
							gun.y59h87h4();
						}
					}
				});
				gunsFiring = true;
			}
		}
		// Set even when there are no guns, so UpdateFrame can publish gunsFiring = false.
		gunsUpdated = true;
	}

	/// <summary>
	/// Slots 0..n-1 are the sed11931() stations, with o420678x[i] stores of type nca458y5[i]. When
	/// simulating with d341mh1m pod points, slot n holds vm1vu162 × point count pod stores of type
	/// uct3z70m. E.g. stations {2,1} plus 3 × 2 pod points give 3 slots and 9 store objects.
	/// </summary>
	private void SetupStores()
	{
		// Fills the type's station offset cache before any store is created.
		ComputeStationOffsets();
		rocketLaunchData = null;
		int num = aircraftType.sed11931();
		int num2 = num;
		if (!isDisplayOnly && aircraftType.d341mh1m != null)
		{
			num2++;
		}
		if (num2 > 0)
		{
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			rocketLaunchData = new xsrd107f[num2];
			for (int i = 0; i < num; i++)
			{
				rocketLaunchData[i] = new xsrd107f(aircraftType.o420678x[i], aircraftType.nca458y5[i], i);
				num3 += aircraftType.o420678x[i];
				RegisterStore(rocketLaunchData[i]);
			}
			if (!isDisplayOnly && aircraftType.d341mh1m != null)
			{
				num4 = Math.Max(0, num);
				num5 = aircraftType.vm1vu162 * aircraftType.d341mh1m.Length;
				rocketLaunchData[num4] = new xsrd107f(num5, aircraftType.uct3z70m, num4);
				num3 += num5;
				RegisterStore(rocketLaunchData[num4]);
			}
			if (num3 > 0)
			{
				int num6 = 0;
				missileObjects = new MissileObject[num3];
				for (int j = 0; j < num; j++)
				{
					int num7 = aircraftType.o420678x[j];
					for (int k = 0; k < num7; k++)
					{
						missileObjects[num6] = CreateStore(rocketLaunchData[j], num6, -1);
						num6++;
					}
				}
				if (!isDisplayOnly && aircraftType.d341mh1m != null)
				{
					for (int l = 0; l < num5; l++)
					{
						// The pod index l runs past the point count; CreateStore wraps it with a
						// modulo.
						missileObjects[num6] = CreateStore(rocketLaunchData[num4], num6, l);
						num6++;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns null when the record, its MissileDefinition, the spawned object or its MissileObject
	/// component is missing.
	/// </summary>
	public MissileObject CreateStore(xsrd107f storeData, int storeIndex, int podIndex)
	{
		if (storeData != null)
		{
			MissileDefinition storeType = (MissileDefinition)storeData.jr211x1p;
			if (storeType != null)
			{
				Quaternion rotation = unityTransform.rotation;
				Vector3D localPosition = new Vector3D(0.0, 0.0, 0.0);
				Vector3D worldPosition = valleRa_BaseBody.position;
				bool flag = false;
				Angles3D d = new Angles3D(0.0, 0.0, 0.0);
				// Pod stores use point podIndex modulo the point count (index 4 with 3 points uses
				// point 1) and keep the aircraft rotation. Station stores use i2trl4yd[storeIndex]
				// and, when g5yjt8xa exists, that entry's angles in degrees turned into a
				// rotation, with flag marking this case.
				if (podIndex >= 0 && aircraftType.d341mh1m != null)
				{
					localPosition = aircraftType.d341mh1m[podIndex % aircraftType.d341mh1m.Length];
					worldPosition = valleRa_BaseBody.GetWorldPosition(localPosition);
				}
				else
				{
					if (aircraftType.i2trl4yd != null)
					{
						localPosition = aircraftType.i2trl4yd[storeIndex];
						worldPosition = valleRa_BaseBody.GetWorldPosition(localPosition);
					}
					if (aircraftType.g5yjt8xa != null)
					{
						flag = true;
						d = aircraftType.g5yjt8xa[storeIndex];
						d *= Angle.deg2Rad;
						Matrix3D matrix3D = new Matrix3D();
						matrix3D.SetFromAngles(d);
						rotation = ValleRaEngine.toUnity(matrix3D);
					}
				}
				Vector3 position = ValleRaEngine.toUnity(worldPosition);
				GameObject gameObject = snk07u65.yjj85n2y(storeType.vyqjf91m, storeType.vja186u5, position, rotation);
				if (gameObject != null)
				{
					MissileObject component = gameObject.GetComponent<MissileObject>();
					if (component != null)
					{
						// The store type's default is overridden per index by jqj8liz4 when the
						// index is in range.
						bool keep_flag = storeType.xa0dwsgr;
						if (aircraftType.jqj8liz4 != null && storeIndex >= 0 && storeIndex < aircraftType.jqj8liz4.Length)
						{
							keep_flag = aircraftType.jqj8liz4[storeIndex];
						}
						component.y4n2xf5s(storeType, this, localPosition, flag, d, keep_flag, storeIndex);
						// Pod stores always get k0bl5l40(). With r41enbtq set, station stores get
						// it too, unless r4c4763m holds -1 at their index.
						bool widowmaker = podIndex >= 0;
						if (aircraftType.r41enbtq)
						{
							if (aircraftType.r4c4763m == null || storeIndex >= aircraftType.r4c4763m.Length || aircraftType.r4c4763m[storeIndex] != -1)
							{
								widowmaker = true;
							}
						}
						if (widowmaker)
						{
							component.k0bl5l40();
						}
						return component;
					}
				}
			}
		}
		return null;
	}

	private void UpdateStores()
	{
		if (rocketLaunchData == null)
		{
			return;
		}
		// State flags are rebuilt each step: cleared here, then RegisterStore is called for each
		// record that still has a count, even one still cooling down.
		ClearStoreState();
		for (int i = 0; i < rocketLaunchData.Length; i++)
		{
			xsrd107f xsrd107f = rocketLaunchData[i];
			if (xsrd107f != null && xsrd107f.jr211x1p != null && xsrd107f.oh16v3yy > 0)
			{
				// The cooldown counts down first; only at zero can the slot selected by l7r03p4g
				// launch, and consuming r3hj3g3j means one request launches one store.
				if (xsrd107f.f6d19441 > 0.0)
				{
					xsrd107f.f6d19441 -= Time.deltaTime;
				}
				else
				{
					xsrd107f.f6d19441 = 0.0;
					if (valleRa_Input.r3hj3g3j && i == valleRa_Input.l7r03p4g)
					{
						valleRa_Input.r3hj3g3j = false;
						LaunchStore(xsrd107f);
						valleRa_State.p96064k5++;
						// The index into r4c4763m is o420678x[station] − oh16v3yy − 1, plus
						// station 0's count for station 1; e.g. 3 stores, oh16v3yy 1 and station 0
						// holding 2 give 3 − 1 − 1 + 2 = 3. The entry minus 1 selects the weapon
						// clip, so an entry of 0 selects none.
						if (aircraftType.r4c4763m != null && xsrd107f.jbqfo6dr >= 0 && xsrd107f.jbqfo6dr < aircraftType.o420678x.Length)
						{
							int num = aircraftType.o420678x[xsrd107f.jbqfo6dr] - xsrd107f.oh16v3yy - 1;
							if (xsrd107f.jbqfo6dr == 1)
							{
								num += aircraftType.o420678x[0];
							}
							if (num >= 0 && num < aircraftType.r4c4763m.Length)
							{
								int num2 = aircraftType.r4c4763m[num] - 1;
								if (num2 >= 0 && num2 < weaponAnimationActive.Length)
								{
									weaponAnimationActive[num2] = true;
								}
							}
						}
					}
				}
				RegisterStore(xsrd107f);
			}
		}
	}

	/// <summary>
	/// Takes the first store whose jlhuj1r3 accepts the record's MissileDefinition, aims it at
	/// targetAircraft or else targetObject, calls ed9jm311() on the record, reports through
	/// flightEngine.qxao3hym and stops.
	/// </summary>
	private void LaunchStore(xsrd107f storeData)
	{
		MissileObject[] array = missileObjects;
		foreach (MissileObject missileObject in array)
		{
			if (missileObject != null && missileObject.jlhuj1r3((MissileDefinition)storeData.jr211x1p))
			{
				if (targetAircraft != null)
				{
					missileObject.jtwf4h96(targetAircraft, valleRa_Input.wo861076);
				}
				else
				{
					missileObject.em6knil9(targetObject, valleRa_Input.wo861076);
				}
				storeData.ed9jm311();
				flightEngine.qxao3hym(this, missileObject);
				break;
			}
		}
	}

	/// <summary>
	/// Walks cumulative station counts; e.g. counts {2,3} map stores 0–1 to 0, 2–4 to 1 and 5 or
	/// more to -1. Needs rocketLaunchData set.
	/// </summary>
	public int GetStationIndex(int storeIndex)
	{
		int num = 0;
		for (int i = 0; i < rocketLaunchData.Length && i < aircraftType.o420678x.Length; i++)
		{
			num += aircraftType.o420678x[i];
			if (storeIndex < num)
			{
				return i;
			}
		}
		return -1;
	}

	private void ClearStoreState()
	{
		if (valleRa_State != null)
		{
			valleRa_State.j59l6gwk = false;
			valleRa_State.q328wr9f = false;
			valleRa_State.voklz5u9 = false;
			valleRa_State.nrate939 = null;
			valleRa_State.oc336v0d = 0;
			valleRa_State.gj8xd9d6 = null;
			valleRa_State.w3x2j3x1 = 0;
		}
	}

	/// <summary>
	/// btvtqyzp 1 or 2 sets j59l6gwk, and 3 or 4 sets q328wr9f; both groups share
	/// nrate939/oc336v0d. 5 or 6 sets voklz5u9 with gj8xd9d6/w3x2j3x1, and other values are
	/// ignored. The first record registered keeps the slot, so lower station indices win.
	/// </summary>
	private void RegisterStore(xsrd107f storeData)
	{
		if (valleRa_State == null || storeData.oh16v3yy <= 0)
		{
			return;
		}
		MissileDefinition storeType = (MissileDefinition)storeData.jr211x1p;
		if (storeType.btvtqyzp == 1 || storeType.btvtqyzp == 2)
		{
			valleRa_State.j59l6gwk = true;
			if (valleRa_State.nrate939 == null)
			{
				valleRa_State.nrate939 = storeType;
				valleRa_State.oc336v0d = storeData.jbqfo6dr;
			}
		}
		else if (storeType.btvtqyzp == 4 || storeType.btvtqyzp == 3)
		{
			valleRa_State.q328wr9f = true;
			if (valleRa_State.nrate939 == null)
			{
				valleRa_State.nrate939 = storeType;
				valleRa_State.oc336v0d = storeData.jbqfo6dr;
			}
		}
		else if (storeType.btvtqyzp == 5 || storeType.btvtqyzp == 6)
		{
			valleRa_State.voklz5u9 = true;
			if (valleRa_State.gj8xd9d6 == null)
			{
				valleRa_State.gj8xd9d6 = storeType;
				valleRa_State.w3x2j3x1 = storeData.jbqfo6dr;
			}
		}
	}

	/// <summary>
	/// The count comes from qc22upk8; the record exists only when tu01pcmf.hu973f17 is set.
	/// </summary>
	private void SetupFlares()
	{
		miscData = null;
		if (tu01pcmf.hu973f17)
		{
			miscData = new xsrd107f(aircraftType.qc22upk8, "OD5B1VHJ", 0);
		}
	}

	private void UpdateFlares()
	{
		if (miscData == null)
		{
			return;
		}
		// A pending burst releases one item per 0.2 s, and the timer keeps the remainder; e.g.
		// 0.25 s accumulated leaves 0.05.
		if (flaresRemaining > 0)
		{
			flareTimer += (double)Time.deltaTime;
			if (flareTimer > 0.2)
			{
				flareTimer -= 0.2;
				flaresRemaining--;
				flightEngine.b0kidvm6(this, false);
			}
		}
		if (miscData.oh16v3yy <= 0)
		{
			return;
		}
		if (miscData.f6d19441 > 0.0)
		{
			miscData.f6d19441 -= Time.deltaTime;
			return;
		}
		miscData.f6d19441 = 0.0;
		// A trigger fires one item at once with true, calls v3lnuh0p() on the record, consumes the
		// input and queues 4 more that are released with false.
		if (valleRa_Input.e5wi58ns)
		{
			flightEngine.b0kidvm6(this, true);
			miscData.v3lnuh0p();
			valleRa_Input.e5wi58ns = false;
			flaresRemaining = 4;
			flareTimer = 0.0;
		}
	}

	private void SetupEffects()
	{
		if (!isDisplayOnly)
		{
			SetupWingtipTrails();
			SetupExhaust();
			SetupGunEffects();
			SetupContrail();
		}
		// Wingtip markers are looked up for qyf194r5 == 2 in both modes, which also hides their
		// renderers.
		if (aircraftType.qyf194r5 == 2)
		{
			SetupWingtipMarkers();
		}
		// The afterburner child starts hidden; UpdateExhaust shows it while the afterburner flag
		// is set.
		afterburnerRenderer = FindAfterburner();
		if (afterburnerRenderer != null)
		{
			afterburnerRenderer.enabled = false;
		}
	}

	private Renderer FindAfterburner()
	{
		Transform transform = snk07u65.y2bj5jr5(unityTransform, "Afterburner");
		if (transform != null)
		{
			return transform.renderer;
		}
		return null;
	}

	/// <summary>
	/// Markers are kept only when trail objects exist; otherwise the wingtips are still looked up
	/// so their renderers get hidden.
	/// </summary>
	private void SetupWingtipMarkers()
	{
		if (wingtipTrailObjects != null)
		{
			wingtipMarkers = new Transform[2];
			wingtipMarkers[0] = FindWingtip(1);
			wingtipMarkers[1] = FindWingtip(2);
		}
		else
		{
			FindWingtip(1);
			FindWingtip(2);
		}
	}

	/// <summary>
	/// Finds the child named "wingtip" plus the side digit, e.g. wingtip1, hides its renderer and
	/// returns it, or null when it is absent.
	/// </summary>
	private Transform FindWingtip(int side)
	{
		Transform transform = snk07u65.y2bj5jr5(unityTransform, "wingtip" + side.ToString("0"));
		if (transform != null)
		{
			transform.renderer.enabled = false;
		}
		return transform;
	}

	private void UpdateEffects()
	{
		if (!isDisplayOnly)
		{
			UpdateWingtipTrails();
			UpdateExhaust();
			UpdateGunEffects();
			UpdateContrail();
		}
	}

	private void SetupWingtipTrails()
	{
		if (!isDisplayOnly)
		{
			// Two pooled trail objects, one per side, taken only when the pool reports "eAW" and
			// qyf194r5 > 0.
			if (flightEngine.wh5d74tn.cs19u301("eAW") && aircraftType.qyf194r5 > 0)
			{
				wingtipTrailObjects = new GameObject[2];
				wingtipTrailObjects[0] = flightEngine.wh5d74tn.faruox23("eAW");
				wingtipTrailObjects[1] = flightEngine.wh5d74tn.faruox23("eAW");
				wingtipTrails = new TrailRenderer[2];
				wingtipTrails[0] = (TrailRenderer)wingtipTrailObjects[0].GetComponent("TrailRenderer");
				wingtipTrails[1] = (TrailRenderer)wingtipTrailObjects[1].GetComponent("TrailRenderer");
				wingtipTrailTransforms = new Transform[2];
				wingtipTrailTransforms[0] = wingtipTrailObjects[0].transform;
				wingtipTrailTransforms[1] = wingtipTrailObjects[1].transform;
			}
		}
		else if (aircraftType.qyf194r5 == 2)
		{
			FindWingtip(1);
			FindWingtip(2);
		}
	}

	private void UpdateWingtipTrails()
	{
		if (!isDisplayOnly && aircraftType.qyf194r5 > 0 && wingtipTrailObjects != null)
		{
			// Trails show only while valleRa_State.fjazye07 is above 2.5.
			if (valleRa_State.fjazye07 > 2.5)
			{
				wingtipTrails[0].enabled = true;
				wingtipTrails[1].enabled = true;
			}
			else
			{
				wingtipTrails[0].enabled = false;
				wingtipTrails[1].enabled = false;
			}
			// For qyf194r5 1 the trails follow body point w3p02u07 and its mirror with x negated;
			// for 2 they follow the model's wingtip marker transforms.
			if (aircraftType.qyf194r5 < 2)
			{
				Vector3D v = aircraftType.w3p02u07;
				wingtipTrailTransforms[0].position = ValleRaEngine.toUnity(valleRa_BaseBody.GetWorldPosition(v));
				v.x *= -1.0;
				wingtipTrailTransforms[1].position = ValleRaEngine.toUnity(valleRa_BaseBody.GetWorldPosition(v));
			}
			else if (wingtipMarkers != null)
			{
				if (wingtipMarkers[0] != null)
				{
					wingtipTrailTransforms[0].position = wingtipMarkers[0].position;
				}
				if (wingtipMarkers[1] != null)
				{
					wingtipTrailTransforms[1].position = wingtipMarkers[1].position;
				}
			}
		}
	}

	private void SetupContrail()
	{
		// A contrail exists only when simulating, when the pool reports "eAT" and when r5urwj9y is
		// set; UpdateContrail then moves it with the aircraft each step.
		if (!isDisplayOnly && flightEngine.wh5d74tn.cs19u301("eAT") && aircraftType.r5urwj9y != null)
		{
			contrailObject = flightEngine.wh5d74tn.faruox23("eAT");
			contrail = (TrailRenderer)contrailObject.GetComponent("TrailRenderer");
			contrailTransform = contrailObject.transform;
			if (contrailTransform != null)
			{
				contrailTransform.position = unityTransform.position;
			}
		}
	}

	private void UpdateContrail()
	{
		if (!isDisplayOnly && contrail != null)
		{
			contrail.enabled = true;
			contrailTransform.position = unityTransform.position;
		}
	}

	/// <summary>
	/// One instantiated particle object per r5urwj9y point, from "eAB" or from "eAB_S" when
	/// kj78n291 is set. Looping is turned on so UpdateExhaust controls them only through Play and
	/// Stop.
	/// </summary>
	private void SetupExhaust()
	{
		if (!isDisplayOnly && HasExhaust())
		{
			GameObject prefab = flightEngine.wh5d74tn.f13c3f12("eAB");
			if (aircraftType.kj78n291)
			{
				prefab = flightEngine.wh5d74tn.f13c3f12("eAB_S");
			}
			if (prefab != null)
			{
				exhaustObjects = new GameObject[aircraftType.r5urwj9y.Length];
				exhaustParticles = new ParticleSystem[aircraftType.r5urwj9y.Length];
				exhaustTransforms = new Transform[aircraftType.r5urwj9y.Length];
				for (int i = 0; i < aircraftType.r5urwj9y.Length; i++)
				{
					exhaustObjects[i] = (GameObject)UnityEngine.Object.Instantiate(prefab);
					exhaustParticles[i] = (ParticleSystem)exhaustObjects[i].GetComponent("ParticleSystem");
					exhaustParticles[i].loop = true;
					exhaustTransforms[i] = exhaustObjects[i].transform;
				}
			}
		}
	}

	private void UpdateExhaust()
	{
		if (!isDisplayOnly && HasExhaust())
		{
			// Follows the afterburner flag on the network unit, which UpdatePhysics sets from
			// IsAfterburnerOn.
			bool flag = valleRa_SBE != null && valleRa_SBE.ks4npznl.t06k0397;
			if (exhaustParticles != null)
			{
				for (int i = 0; i < exhaustParticles.Length; i++)
				{
					if (flag)
					{
						if (exhaustParticles[i].isStopped)
						{
							exhaustParticles[i].Play();
						}
					}
					else if (exhaustParticles[i].isPlaying)
					{
						exhaustParticles[i].Stop();
					}
					exhaustTransforms[i].position = ValleRaEngine.toUnity(valleRa_BaseBody.GetWorldPosition(aircraftType.r5urwj9y[i]));
					// With naek1649 > 0 the plume pitches by naek1649 × v0793dcj.kxi9g32u relative
					// to the body; otherwise it takes the aircraft rotation.
					if (aircraftType.naek1649 <= 0.0)
					{
						exhaustTransforms[i].rotation = unityTransform.rotation;
						continue;
					}
					Matrix3D orientation = valleRa_BaseBody.GetOrientation();
					orientation.RotatePitch(aircraftType.naek1649 * valleRa_Input.v0793dcj.kxi9g32u);
					exhaustTransforms[i].rotation = ValleRaEngine.toUnity(orientation);
				}
			}
			if (afterburnerRenderer != null)
			{
				afterburnerRenderer.enabled = flag;
			}
		}
	}

	private bool HasExhaust()
	{
		return aircraftType.j9164xrl && aircraftType.m67fu56b != null && aircraftType.r5urwj9y != null;
	}

	/// <summary>
	/// True only when j9164xrl is set and vf9pm7a2.kxi9g32u exceeds gnqqa159; e.g. threshold 0.9
	/// and value 0.95 give true.
	/// </summary>
	private bool IsAfterburnerOn()
	{
		if (aircraftType.j9164xrl)
		{
			return valleRa_Input.vf9pm7a2.kxi9g32u > aircraftType.gnqqa159;
		}
		return false;
	}

	private void SetupGunEffects()
	{
		// One flash and one smoke object per gun record, each kind created only when the pool
		// reports its key.
		if (!isDisplayOnly && bombDropData != null)
		{
			if (flightEngine.wh5d74tn.cs19u301("eGF"))
			{
				gunFlashObjects = new GameObject[bombDropData.Length];
				gunFlashParticles = new ParticleSystem[bombDropData.Length];
				gunFlashTransforms = new Transform[bombDropData.Length];
				for (int i = 0; i < bombDropData.Length; i++)
				{
					gunFlashObjects[i] = flightEngine.wh5d74tn.faruox23("eGF");
					gunFlashParticles[i] = (ParticleSystem)gunFlashObjects[i].GetComponent("ParticleSystem");
					gunFlashParticles[i].loop = true;
					gunFlashTransforms[i] = gunFlashObjects[i].transform;
				}
			}
			if (flightEngine.wh5d74tn.cs19u301("eGS"))
			{
				gunSmokeObjects = new GameObject[bombDropData.Length];
				gunSmokeParticles = new ParticleSystem[bombDropData.Length];
				gunSmokeTransforms = new Transform[bombDropData.Length];
				for (int j = 0; j < bombDropData.Length; j++)
				{
					gunSmokeObjects[j] = flightEngine.wh5d74tn.faruox23("eGS");
					gunSmokeParticles[j] = (ParticleSystem)gunSmokeObjects[j].GetComponent("ParticleSystem");
					gunSmokeParticles[j].loop = true;
					gunSmokeTransforms[j] = gunSmokeObjects[j].transform;
				}
			}
		}
	}

	private void UpdateGunEffects()
	{
		if (isDisplayOnly || bombDropData == null)
		{
			return;
		}
		// Effects play while this side fires or the network unit reports firing, and each follows
		// its gun point with the aircraft rotation.
		Quaternion rotation = GetRotation();
		for (int i = 0; i < bombDropData.Length; i++)
		{
			Vector3 position = ValleRaEngine.toUnity(GetGunPosition(i));
			if (gunFlashParticles != null)
			{
				if (gunsFiring || valleRa_SBE.ks4npznl.dnzw33w0)
				{
					if (gunFlashParticles[i].isStopped)
					{
						gunFlashParticles[i].Play();
					}
				}
				else if (gunFlashParticles[i].isPlaying)
				{
					gunFlashParticles[i].Stop();
				}
				gunFlashTransforms[i].position = position;
				gunFlashTransforms[i].rotation = rotation;
			}
			if (gunSmokeParticles != null)
			{
				if (gunsFiring || valleRa_SBE.ks4npznl.dnzw33w0)
				{
					if (gunSmokeParticles[i].isStopped)
					{
						gunSmokeParticles[i].Play();
					}
				}
				else if (gunSmokeParticles[i].isPlaying)
				{
					gunSmokeParticles[i].Stop();
				}
				gunSmokeTransforms[i].position = position;
				gunSmokeTransforms[i].rotation = rotation;
			}
		}
	}

	/// <summary>
	/// Looping is turned off before Stop, so live particles finish without a new cycle starting;
	/// the objects stay alive until ClearEffects.
	/// </summary>
	private void StopEffects()
	{
		if (isDisplayOnly)
		{
			return;
		}
		if (wingtipTrails != null)
		{
			wingtipTrails[0].enabled = false;
			wingtipTrails[1].enabled = false;
		}
		if (exhaustParticles != null)
		{
			for (int i = 0; i < exhaustParticles.Length; i++)
			{
				if (exhaustParticles[i].isPlaying)
				{
					exhaustParticles[i].loop = false;
					exhaustParticles[i].Stop();
				}
			}
		}
		if (gunFlashParticles != null)
		{
			for (int i = 0; i < gunFlashParticles.Length; i++)
			{
				if (gunFlashParticles[i].isPlaying)
				{
					gunFlashParticles[i].loop = false;
					gunFlashParticles[i].Stop();
				}
			}
		}
		if (gunSmokeParticles != null)
		{
			for (int i = 0; i < gunSmokeParticles.Length; i++)
			{
				if (gunSmokeParticles[i].isPlaying)
				{
					gunSmokeParticles[i].loop = false;
					gunSmokeParticles[i].Stop();
				}
			}
		}
	}

	/// <summary>
	/// Pooled and instantiated effect objects are destroyed; the afterburner renderer and wingtip
	/// markers belong to the model, so their references are only dropped.
	/// </summary>
	private void ClearEffects()
	{
		if (isDisplayOnly)
		{
			return;
		}
		if (wingtipTrailTransforms != null)
		{
			for (int i = 0; i < wingtipTrailTransforms.Length; i++)
			{
				wingtipTrailTransforms[i] = null;
			}
			wingtipTrailTransforms = null;
		}
		if (wingtipTrails != null)
		{
			for (int i = 0; i < wingtipTrails.Length; i++)
			{
				wingtipTrails[i] = null;
			}
			wingtipTrails = null;
		}
		if (wingtipTrailObjects != null)
		{
			for (int i = 0; i < wingtipTrailObjects.Length; i++)
			{
				UnityEngine.Object.Destroy(wingtipTrailObjects[i]);
				wingtipTrailObjects[i] = null;
			}
			wingtipTrailObjects = null;
		}
		if (wingtipMarkers != null)
		{
			for (int i = 0; i < wingtipMarkers.Length; i++)
			{
				wingtipMarkers[i] = null;
			}
			wingtipMarkers = null;
		}
		if (exhaustTransforms != null)
		{
			for (int i = 0; i < exhaustTransforms.Length; i++)
			{
				exhaustTransforms[i] = null;
			}
			exhaustTransforms = null;
		}
		if (exhaustParticles != null)
		{
			for (int i = 0; i < exhaustParticles.Length; i++)
			{
				exhaustParticles[i] = null;
			}
			exhaustParticles = null;
		}
		if (exhaustObjects != null)
		{
			for (int i = 0; i < exhaustObjects.Length; i++)
			{
				UnityEngine.Object.Destroy(exhaustObjects[i]);
				exhaustObjects[i] = null;
			}
			exhaustObjects = null;
		}
		if (gunFlashTransforms != null)
		{
			for (int i = 0; i < gunFlashTransforms.Length; i++)
			{
				gunFlashTransforms[i] = null;
			}
			gunFlashTransforms = null;
		}
		if (gunFlashParticles != null)
		{
			for (int i = 0; i < gunFlashParticles.Length; i++)
			{
				gunFlashParticles[i] = null;
			}
			gunFlashParticles = null;
		}
		if (gunFlashObjects != null)
		{
			for (int i = 0; i < gunFlashObjects.Length; i++)
			{
				UnityEngine.Object.Destroy(gunFlashObjects[i]);
				gunFlashObjects[i] = null;
			}
			gunFlashObjects = null;
		}
		if (gunSmokeTransforms != null)
		{
			for (int i = 0; i < gunSmokeTransforms.Length; i++)
			{
				gunSmokeTransforms[i] = null;
			}
			gunSmokeTransforms = null;
		}
		if (gunSmokeParticles != null)
		{
			for (int i = 0; i < gunSmokeParticles.Length; i++)
			{
				gunSmokeParticles[i] = null;
			}
			gunSmokeParticles = null;
		}
		if (gunSmokeObjects != null)
		{
			for (int i = 0; i < gunSmokeObjects.Length; i++)
			{
				UnityEngine.Object.Destroy(gunSmokeObjects[i]);
				gunSmokeObjects[i] = null;
			}
			gunSmokeObjects = null;
		}
		if (afterburnerRenderer != null)
		{
			afterburnerRenderer = null;
		}
		if (contrailTransform != null)
		{
			contrailTransform = null;
		}
		if (contrail != null)
		{
			contrail = null;
		}
		if (contrailObject != null)
		{
			UnityEngine.Object.Destroy(contrailObject);
			contrailObject = null;
		}
	}

	private void SetupSounds()
	{
		// Any AudioSource on the model is stopped first, so it cannot play on its own even in
		// display-only mode.
		if (GetComponent<AudioSource>() != null)
		{
			GetComponent<AudioSource>().playOnAwake = false;
			GetComponent<AudioSource>().Stop();
		}
		if (isDisplayOnly)
		{
			return;
		}
		// The model's own source becomes the engine sound; without one, a source is fetched from
		// q8ygrhr5 with "sES".
		if (GetComponent<AudioSource>() != null)
		{
			engineSound = GetComponent<AudioSource>();
		}
		else
		{
			engineSound = flightEngine.q8ygrhr5.ra13gkv7("sES");
		}
		if (engineSound != null)
		{
			// Doppler is turned off for the player's own engine.
			if (valleRa_SBE.n4hili41())
			{
				engineSound.dopplerLevel = 0f;
			}
			engineSoundTransform = engineSound.transform;
		}
		// Gun sound is set up only for the local player with guns; its clip is swapped for "sG2"
		// when the first gun's zl22gfy9 matches the compared name, ignoring case.
		if (!IsRemote() && valleRa_SBE.n4hili41() && bombDropData != null)
		{
			GunData gunType = (GunData)bombDropData[0].jr211x1p;
			if (gunType != null)
			{
				gunSound = flightEngine.q8ygrhr5.ra13gkv7("sGS");
				if (gunSound != null && gunType.zl22gfy9.Equals("Vulcan", StringComparison.OrdinalIgnoreCase))
				{
					gunSound.clip = flightEngine.q8ygrhr5.p02aq75z("sG2");
				}
			}
		}
	}

	private void UpdateSounds()
	{
		if (isDisplayOnly || valleRa_State.rb2u441g)
		{
			return;
		}
		if (engineSound != null && flightEngine.q8ygrhr5 != null)
		{
			if (tu01pcmf.r36n7b2p)
			{
				engineSound.volume = 0f;
			}
			else
			{
				// Clip choice is "sPE" when vf9htr79 is set, otherwise "sJB" while the afterburner
				// flag is set, otherwise "sJE"; any clip change forces a restart.
				bool isPlaying = engineSound.isPlaying;
				AudioClip clip = flightEngine.q8ygrhr5.p02aq75z("sJE");
				if (aircraftType.vf9htr79 == null)
				{
					if (valleRa_SBE != null && valleRa_SBE.ks4npznl.t06k0397)
					{
						clip = flightEngine.q8ygrhr5.p02aq75z("sJB");
					}
				}
				else
				{
					clip = flightEngine.q8ygrhr5.p02aq75z("sPE");
				}
				if (engineSound.clip != clip)
				{
					isPlaying = false;
					engineSound.clip = clip;
				}
				// A restart begins at volume 0, and volume is raised only on a later frame once
				// playing. It becomes min(1, (0.5 + 0.5 × v) × x550b51u), with v the larger
				// kxi9g32u of vf9pm7a2 and d8i0w876; e.g. v 0.6 and setting 1 give 0.8.
				if (!isPlaying)
				{
					engineSound.loop = true;
					engineSound.enabled = true;
					engineSound.volume = 0f;
					engineSound.Play();
				}
				else
				{
					float num = (float)Math.Max(valleRa_Input.vf9pm7a2.kxi9g32u, valleRa_Input.d8i0w876.kxi9g32u);
					engineSound.volume = Math.Min(1f, (0.5f + num * 0.5f) * nc7324g8.x550b51u);
				}
			}
		}
		// The gun sound uses the same start-at-zero pattern, and is paused rather than stopped
		// when firing ends.
		if (!(gunSound != null))
		{
			return;
		}
		if (tu01pcmf.r36n7b2p)
		{
			gunSound.volume = 0f;
		}
		else if (gunsFiring || valleRa_SBE.ks4npznl.dnzw33w0)
		{
			if (!gunSound.isPlaying)
			{
				gunSound.loop = true;
				gunSound.enabled = true;
				gunSound.volume = 0f;
				gunSound.Play();
			}
			else
			{
				gunSound.volume = nc7324g8.x550b51u;
			}
		}
		else if (gunSound.isPlaying)
		{
			gunSound.volume = 0f;
			gunSound.Pause();
		}
	}

	private void StopSounds()
	{
		if (!isDisplayOnly)
		{
			if (engineSound != null)
			{
				engineSound.volume = 0f;
				engineSound.Stop();
			}
			if (gunSound != null)
			{
				gunSound.volume = 0f;
				gunSound.Stop();
			}
			engineSound = null;
			gunSound = null;
			engineSoundTransform = null;
		}
	}

	/// <summary>
	/// Clip names are a prefix, r976kzbt when set or else currentAircraftID, plus a suffix, e.g.
	/// prefix X gives X_PitchControl. A missing clip yields a null state.
	/// </summary>
	private void SetupAnimations()
	{
		if (GetComponent<Animation>() == null)
		{
			return;
		}
		if (GetComponent<Animation>() != null)
		{
			GetComponent<Animation>().playAutomatically = false;
			GetComponent<Animation>().clip = null;
		}
		string text = currentAircraftID;
		if (!string.IsNullOrEmpty(aircraftType.r976kzbt))
		{
			text = aircraftType.r976kzbt;
		}
		pitchAnimation = GetComponent<Animation>()[text + "_PitchControl"];
		rollAnimation = GetComponent<Animation>()[text + "_RollControl"];
		airbrakeAnimation = GetComponent<Animation>()[text + "_Airbrakes"];
		InitAnimationState(pitchAnimation);
		InitAnimationState(rollAnimation);
		InitAnimationState(airbrakeAnimation);
		if (aircraftType.sj6829k7 != null)
		{
			alphaAnimation = GetComponent<Animation>()[text + "_Alpha"];
			InitAnimationState(alphaAnimation);
			alphaControl.fh9i14qj = aircraftType.cez2326i;
		}
		if (aircraftType.s527hnqo != null)
		{
			machAnimation = GetComponent<Animation>()[text + "_Mach"];
			InitAnimationState(machAnimation);
			machControl.fh9i14qj = aircraftType.qswic38w;
		}
		// The gun clip is set up only when galc949u > 0, since UpdateAnimationState divides by it.
		if (aircraftType.galc949u > 0f)
		{
			gunAnimation = GetComponent<Animation>()[text + "_Gun"];
			InitAnimationState(gunAnimation);
		}
		// Weapon clips are numbered from _Weapon1, one per cyf9nds8 entry.
		if (aircraftType.x3i6l661 > 0f && aircraftType.cyf9nds8 > 0)
		{
			weaponAnimations = new AnimationState[aircraftType.cyf9nds8];
			weaponAnimationTimes = new float[aircraftType.cyf9nds8];
			weaponAnimationActive = new bool[aircraftType.cyf9nds8];
			for (int i = 0; i < weaponAnimations.Length; i++)
			{
				weaponAnimations[i] = GetComponent<Animation>()[text + "_Weapon" + (i + 1)];
				InitAnimationState(weaponAnimations[i]);
			}
		}
		if (aircraftType.n511pl4u)
		{
			vtolAnimation = GetComponent<Animation>()[text + "_VTOL"];
			InitAnimationState(vtolAnimation);
		}
		// Display-only models hold the mach clip at 0.5 and the alpha clip at 0.
		if (isDisplayOnly)
		{
			machControl.kxi9g32u = 0.5;
			alphaControl.kxi9g32u = 0.0;
		}
	}

	private void UpdateAnimationState()
	{
		if (tu01pcmf.r36n7b2p)
		{
			return;
		}
		if (aircraftType.sj6829k7 != null)
		{
			// The alpha target is gllm4q5h times the sj6829k7 curve at yz42x1q8; nz91o797 is then
			// called with the frame time, as for mach below.
			alphaControl.e1r6q888 = valleRa_State.gllm4q5h * aircraftType.sj6829k7.Interpolate(valleRa_State.yz42x1q8);
			alphaControl.nz91o797(Time.deltaTime);
		}
		if (aircraftType.s527hnqo != null)
		{
			machControl.e1r6q888 = aircraftType.s527hnqo.Interpolate(valleRa_State.q38c46o1);
			machControl.nz91o797(Time.deltaTime);
		}
		// The gun clip rises over galc949u seconds while firing and falls over r2vrp681 seconds
		// afterwards; e.g. galc949u 0.5 with 0.02 s steps moves 0.04 per step.
		if (gunAnimation != null)
		{
			if (gunsFiring || valleRa_SBE.ks4npznl.dnzw33w0)
			{
				if (gunAnimationTime < 1f)
				{
					gunAnimationTime += Time.deltaTime / aircraftType.galc949u;
					gunAnimationTime = Math.Min(1f, gunAnimationTime);
				}
			}
			else if (gunAnimationTime > 0f)
			{
				gunAnimationTime -= Time.deltaTime / aircraftType.r2vrp681;
				gunAnimationTime = Math.Max(0f, gunAnimationTime);
			}
		}
		// An active weapon clip runs 0 to 1 over x3i6l661 seconds, then holds past 1 for wej9oocm
		// more seconds, is reset to 1 and marked inactive, and then runs back to 0 over n6ym12bp
		// seconds.
		if (weaponAnimations != null)
		{
			for (int i = 0; i < weaponAnimationTimes.Length; i++)
			{
				if (weaponAnimationActive[i])
				{
					if (weaponAnimationTimes[i] < 1f)
					{
						weaponAnimationTimes[i] += Time.deltaTime / aircraftType.x3i6l661;
						weaponAnimationTimes[i] = Math.Min(1f, weaponAnimationTimes[i]);
					}
					else
					{
						weaponAnimationTimes[i] += Time.deltaTime;
						if (weaponAnimationTimes[i] >= 1f + aircraftType.wej9oocm)
						{
							weaponAnimationTimes[i] = 1f;
							weaponAnimationActive[i] = false;
						}
					}
				}
				else if (weaponAnimationTimes[i] > 0f)
				{
					weaponAnimationTimes[i] -= Time.deltaTime / aircraftType.n6ym12bp;
					weaponAnimationTimes[i] = Math.Max(0f, weaponAnimationTimes[i]);
				}
			}
		}
	}

	private void ApplyAnimations()
	{
		if (aircraftType != null)
		{
			if (alphaAnimation != null && aircraftType.sj6829k7 != null)
			{
				SetAnimationTime(alphaAnimation, (float)alphaControl.kxi9g32u);
			}
			if (machAnimation != null && aircraftType.s527hnqo != null)
			{
				SetAnimationTime(machAnimation, (float)machControl.kxi9g32u);
			}
		}
		if (!isDisplayOnly)
		{
			SetToggledAnimationTime(airbrakeAnimation, (float)valleRa_Input.bi3xm0ns.kxi9g32u);
			// Pitch and roll values, scaled by kqpz7ltc and t59l7v83, map onto clip time as 0.5 ×
			// (1 + v), so 0 is mid-clip and v = 0.4 gives 0.7.
			double num = aircraftType.kqpz7ltc * valleRa_Input.v0793dcj.kxi9g32u;
			double num2 = aircraftType.t59l7v83 * valleRa_Input.n98w27f2.kxi9g32u;
			SetAnimationTime(pitchAnimation, 0.5f * (1f + (float)num));
			SetAnimationTime(rollAnimation, 0.5f * (1f + (float)num2));
			if (gunAnimation != null)
			{
				SetAnimationTime(gunAnimation, gunAnimationTime);
			}
			if (weaponAnimations != null)
			{
				for (int i = 0; i < weaponAnimations.Length; i++)
				{
					SetAnimationTime(weaponAnimations[i], weaponAnimationTimes[i]);
				}
			}
			if (vtolAnimation != null)
			{
				SetToggledAnimationTime(vtolAnimation, (float)valleRa_Input.d8i0w876.kxi9g32u);
			}
		}
		else
		{
			// Display-only models show a neutral pose: airbrake and VTOL at rest, pitch and roll
			// at mid-clip.
			SetToggledAnimationTime(airbrakeAnimation, 0f);
			SetAnimationTime(pitchAnimation, 0.5f);
			SetAnimationTime(rollAnimation, 0.5f);
			if (vtolAnimation != null)
			{
				SetToggledAnimationTime(vtolAnimation, 0f);
			}
		}
	}

	/// <summary>
	/// Sets the clip up to be timed by hand. Speed 0 stops it advancing, ClampForever holds the
	/// last frame at time 1, and full weight on its own layer blends it over earlier clips.
	/// </summary>
	private void InitAnimationState(AnimationState state)
	{
		if (state != null)
		{
			state.layer = nextAnimationLayer++;
			state.blendMode = AnimationBlendMode.Blend;
			state.wrapMode = WrapMode.ClampForever;
			state.enabled = true;
			state.speed = 0f;
			state.weight = 1f;
		}
	}

	private void SetAnimationTime(AnimationState state, float time)
	{
		if (state != null)
		{
			// Times outside 0..1, such as a weapon clip holding past 1, are clamped here.
			state.normalizedTime = ValleRa.Math.Misc.Clamp(0f, 1f, time);
		}
	}

	/// <summary>
	/// The clip stays enabled while it was at rest or the new time is above zero; it is disabled
	/// only when a call moves it from above zero back to zero.
	/// </summary>
	private void SetToggledAnimationTime(AnimationState state, float time)
	{
		if (state != null)
		{
			bool flag = state.normalizedTime <= float.Epsilon;
			bool flag2 = time > float.Epsilon;
			if (flag2)
			{
				state.normalizedTime = ValleRa.Math.Misc.Clamp(0f, 1f, time);
			}
			else
			{
				state.normalizedTime = 0f;
			}
			state.enabled = flag || flag2;
		}
	}

	/// <summary>
	/// Drops the cached clip states after Explode; the setters in ApplyAnimations skip null states
	/// from then on.
	/// </summary>
	private void ClearAnimations()
	{
		pitchAnimation = null;
		rollAnimation = null;
		airbrakeAnimation = null;
		vtolAnimation = null;
		alphaAnimation = null;
		machAnimation = null;
	}

	/// <summary>
	/// Fills the type's x0xx564k cache once; it is skipped when already set, so objects sharing
	/// this AircraftType reuse the first result. For each named station it stores i2trl4yd minus
	/// the child's position, measured with the transform moved to the origin at identity rotation
	/// and then restored. Unnamed or missing children keep i2trl4yd unchanged.
	/// </summary>
	private void ComputeStationOffsets()
	{
		if (aircraftType != null && unityTransform != null && aircraftType.i2trl4yd != null && aircraftType.i75l8mcb && aircraftType.m30pt6bp != null && aircraftType.x0xx564k == null)
		{
			aircraftType.x0xx564k = new Vector3D[aircraftType.m30pt6bp.Length];
			Vector3 position = unityTransform.position;
			Quaternion rotation = unityTransform.rotation;
			Matrix3D matrix3D = new Matrix3D();
			matrix3D.Identity();
			unityTransform.position = ValleRaEngine.toUnity(Vector3D.ZeroVector());
			unityTransform.rotation = ValleRaEngine.toUnity(matrix3D);
			int num = 0;
			foreach (string text in aircraftType.m30pt6bp)
			{
				Vector3D vector3D = aircraftType.i2trl4yd[num];
				if (!string.IsNullOrEmpty(text))
				{
					Transform transform = snk07u65.y2bj5jr5(unityTransform, text);
					if (transform != null)
					{
						vector3D -= Unity.toValleRa(transform.position);
					}
				}
				aircraftType.x0xx564k[num++] = vector3D;
			}
			unityTransform.position = position;
			unityTransform.rotation = rotation;
		}
	}

	/// <summary>
	/// Adds the child's current body-space position back onto the cached offset, so a moved child
	/// shifts the station. Indices out of range, or no cache, give zero.
	/// </summary>
	private Vector3D CalculateStationOffset(int index)
	{
		Vector3D result = Vector3D.ZeroVector();
		if (aircraftType.x0xx564k != null && index >= 0 && index < aircraftType.x0xx564k.Length)
		{
			result = aircraftType.x0xx564k[index];
			string text = aircraftType.m30pt6bp[index];
			if (!string.IsNullOrEmpty(text))
			{
				Transform transform = snk07u65.y2bj5jr5(unityTransform, text);
				if (transform != null)
				{
					result += valleRa_BaseBody.GetBodyOffset(Unity.toValleRa(transform.position));
				}
			}
		}
		return result;
	}
}
