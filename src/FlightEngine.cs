/*
 * Runs one flight mission inside Unity. Start builds the terrain, cameras, HUD and mission, and
 * spawns the player aircraft. Update waits until that aircraft reports ready, then starts the
 * mission, wires up the messengers, timers, camera and audio, and sets flight_started. From then
 * on the frame methods advance the faders, mission pipelines, spawns and HUD. Hit, fire and crash
 * callbacks keep aircraftList, groundObjList and missileList in step, and tell missiles to drop
 * dead units. The mission ends through an end flyby or crash, then MissionEndFader, then
 * EndMission, which tears everything down and sets loading before the debrief scene loads
 * asynchronously.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using ValleRa;
using static ValleRa.Coordinates;
using ValleRaEngine = ValleRa.Coordinates.ValleRaEngine;
using ValleRa.Environment;
using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;
using ValleRa.Physics;

public partial class FlightEngine : MonoBehaviour
{
    /// <summary>
    /// Serves as the fallback muzzle velocity when no gun round is known, and as the distance ahead
    /// along the bullet path at which the gun sight point is projected.
    /// </summary>
    private const double kS = 1000d;

    /// <summary>
    /// Public Texture2D fields are serialized by Unity, so they are assigned in the Inspector
    /// rather than in code. HUD_WhiteTexture feeds both faders, and HUD_Shadow is stretched over
    /// the screen on each GUI pass.
    /// </summary>
    public Texture2D HUD_RadarTex;
    public Texture2D HUD_RadarSweepTex;
    public Texture2D HUD_RadarBlipTex;
    public Texture2D HUD_RadarMissileBlipTex;
    public Texture2D HUD_BoxTex;
    public Texture2D HUD_SightTex;
    public Texture2D HUD_FastTex;
    public Texture2D HUD_FastTexHi;
    public Texture2D HUD_SlowTex;
    public Texture2D HUD_SlowTexHi;
    public Texture2D HUD_PauseTex;
    public Texture2D HUD_PauseTexHi;
    public Texture2D HUD_PlayTex;
    public Texture2D HUD_PlayTexHi;
    public Texture2D HUD_WeaponGunTex;
    public Texture2D HUD_WeaponGunTexHi;
    public Texture2D HUD_WeaponRocketTex;
    public Texture2D HUD_WeaponRocketTexHi;
    public Texture2D HUD_WeaponSRMTex;
    public Texture2D HUD_WeaponSRMTexHi;
    public Texture2D HUD_WeaponMRMTex;
    public Texture2D HUD_WeaponMRMTexHi;
    public Texture2D HUD_WeaponAntiRadarTex;
    public Texture2D HUD_WeaponAntiRadarTexHi;
    public Texture2D HUD_WeaponEOTex;
    public Texture2D HUD_WeaponEOTexHi;
    public Texture2D HUD_WeaponDecoyTex;
    public Texture2D HUD_WeaponDecoyTexHi;
    public Texture2D HUD_Shadow;
    public Texture2D HUD_WhiteTexture;
    public Texture2D HUD_TargetRadarTex;
    public Texture2D HUD_TargetSRMSeekerTex;
    public Texture2D HUD_TargetMRMSeekerTex;
    public Texture2D HUD_TargetAntiRadarSeekerTex;
    public Texture2D HUD_TargetEOSeekerTex;
    public Texture2D HUD_TargetRocketCCIPTex;
    public Texture2D HUD_TargetLCOSTex;
    public Texture2D HUD_DirectorTex;
    public Texture2D HUD_MissileTex;
    public Texture2D HUD_DirectorMissileTex;
    public Texture2D HUD_DirectorGunFireTex;
    public Texture2D HUD_leftIcon;
    public Texture2D HUD_leftIconHi;
    public Texture2D HUD_rightIcon;
    public Texture2D HUD_rightIconHi;
    public Texture2D HUD_DirectorGroundTex;

    public Texture2D HUD_ExitTex;
    public Texture2D HUD_ExitTexHi;
    public Texture2D HUD_RudderLeftTex;
    public Texture2D HUD_RudderLeftTexHi;
    public Texture2D HUD_RudderRightTex;
    public Texture2D HUD_RudderRightTexHi;

    /// <summary>
    /// Stays false until Update sees a ready player aircraft. Until then the one-time setup keeps
    /// retrying, and GameState stepping and HUD fixed updates are skipped.
    /// </summary>
    private bool flight_started;

    private GameHUD gameHUD;
    private CommDialogController commDialog;

    /// <summary>
    /// Set in Start and cleared once missionStartFader reports it has finished.
    /// </summary>
    private bool fadeIn;
    private GunRound playerGunRound;
    private MissionStartFader missionStartFader;
    private MissionEndFader missionEndFader;
    private MissionEndFlyby missionEndFlyby;
    /// <summary>
    /// Set either when the mission completes or by CrashPlayer. It stops cockpit sounds, timer and
    /// HUD late updates, and makes a second CrashPlayer call do nothing.
    /// </summary>
    private bool missionEnded;
    /// <summary>
    /// Set once by ReturnToMainScreen. After that Update, FixedUpdate and LateUpdate return at
    /// once, OnGUI shows only the saving message, and EndMission and ReturnToMainScreen cannot run
    /// again.
    /// </summary>
    private bool loading;
    protected Rect bgRect;

    /// <summary>
    /// Mirrors the HUD full-screen state, so SetFullScreenMode is called only when the camera's
    /// on-ground state changes, not on every frame.
    /// </summary>
    private bool fullScreenTouchMode;

    /// <summary>
    /// Adds up damage from each player hit. The player crashes once it reaches damageThreshold.
    /// </summary>
    private double playerDamage;
    /// <summary>
    /// Seconds left during which further gun hits on the player do no damage. Set to 0.1 on a
    /// damaging gun hit and counted down in FixedUpdate.
    /// </summary>
    private double hitCooldown;

    /// <summary>
    /// The most recently spawned ship. Escorts spawned after it are attached to it. Spawning any
    /// other ground object clears it, so an escort never binds to a ship from an earlier group.
    /// </summary>
    private GroundObject lastShip;

    /// <summary>
    /// These ballistics fields are written by PlayerScreenProjectionPoint and read by the lead and
    /// time-of-flight helpers. Those helpers therefore use whatever values the last projection call
    /// left behind.
    /// </summary>
    private double bulletDragFactor;
    private Vector3D bulletVelocity;
    private Vector3D bulletDragAccel;
    private Vector3D projectedPoint;
    private Vector3D bulletDirection;
    /// <summary>
    /// Written by ComputeRocketImpactPoint and read back through GetRocketSolutionConfidence.
    /// </summary>
    private double rocketSolutionConfidence;
    /// <summary>
    /// The default of 3 is replaced in Start by the player aircraft type's own threshold.
    /// </summary>
    private double damageThreshold = 3d;
    private double bulletSpeed = 1000d;

    /// <summary>
    /// Other objects read these properties, but only this class assigns them.
    /// </summary>
    public AircraftType playerAircraftType { get; private set; }
    public GameObject playerObject { get; private set; }
    public AircraftObject playerAircraft { get; private set; }
    public RigidBody playerFrame { get; private set; }
    public List<AircraftObject> aircraftList { get; private set; }
    public List<GroundObject> groundObjList { get; private set; }
    public List<MissileObject> missileList { get; private set; }
    public CcipAudio ccipAudio { get; private set; }
    public WeaponManager weaponManager { get; private set; }
    public MissionMessenger missionMessenger { get; private set; }
    public TimerManager timerManager { get; private set; }
    public CockpitSounds cockpitSounds { get; private set; }
    public AircraftCamera aircraftCamera { get; private set; }
    public SatelliteCam satelliteCam { get; private set; }
    public TerrainManager terrain { get; private set; }
    public TacticalCam tacticalCam { get; private set; }
    public Mission currentMission { get; private set; }

    void Awake()
    {
        // With GUILayout turned off, Unity skips the layout pass before OnGUI, so OnGUI may draw
        // only with plain GUI calls such as GUI.DrawTexture.
        useGUILayout = false;
    }

	/// <summary>
	/// Builds everything except the flight systems that need a ready aircraft. The terrain and the
	/// three lists must exist before CreateAircraft runs, because it clamps the spawn height
	/// against the terrain and adds the new aircraft to aircraftList.
	/// </summary>
	void Start ()
    {
        FlightEffects.Reset();

        // Keeps the device screen from dimming during flight.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        TextManager.BuildCachedText();
        TextUtility.LoadTextResources(true);

        // Music is loaded only when it can be heard. It starts at zero volume.
        if (GameSettings.musicVolume > 0f)
        {
            SoundEngine.LoadAmbientMusic("InFlightMusic");
            SoundEngine.SetAmbientMusicVolume(0.0f);
        }
        AudioListener.volume = 1.0f;
    
        fadeIn = true;
        missionStartFader = new MissionStartFader(HUD_WhiteTexture);
        // Clears any result left over from an earlier mission.
        GameState.lastResult = null;

        terrain = new TerrainManager();

        bgRect = new Rect(0, 0, Screen.width, Screen.height);

        // Registers this engine globally so other objects can call back into it. EndMission clears
        // it again.
        GameState.flightEngine = this;
        GameState.guiEnabled = true;

        flight_started = false;

        // May return null. The spawn block below checks for that, but later frame methods use
        // currentMission without a check.
        currentMission = GameState.LoadMission();

        aircraftList = new List<AircraftObject>();
        groundObjList = new List<GroundObject>();
        missileList = new List<MissileObject>();

        weaponManager = new WeaponManager();
        ccipAudio = new CcipAudio();
        satelliteCam = SatelliteCamFactory.Create();
        satelliteCam.Initialize();
        satelliteCam.UpdateCameraAngle(GameSettings.cameraElevation, GameSettings.cameraDistance);
        tacticalCam = new TacticalCam(satelliteCam);
        gameHUD = new GameHUD();

        if (currentMission != null)
        {
            if (currentMission.playerAircraftInfo != null)
            {
                // CreateAircraft also adds the player to aircraftList, so the player counts as a
                // live unit in the searches and removals below.
                playerAircraft = CreateAircraft(currentMission.playerAircraftInfo);
                if (playerAircraft != null)
                {
                    playerObject = playerAircraft.gameObject;
                    playerAircraftType = currentMission.playerAircraftInfo.acType; 
                    playerObject.tag = "Player";
                    // The aircraft type's threshold is converted to a double with Convert so it
                    // can be compared with playerDamage.
                    damageThreshold = System.Convert.ToDouble(playerAircraftType.damageThreshold);
                }
            }
        }
	}

    void Update()
    {
        if (loading)
        {
            return;
        }

        // This setup runs on each frame until playerAircraft.isReady is true. After that it runs
        // once, because flight_started is then set. The null checks on the managers keep them from
        // being built twice.
        if (!flight_started)
        {
            if (playerObject != null)
            {
                if (playerAircraft != null && playerAircraft.isReady)
                {
                    currentMission.StartMission();

                    if (missionMessenger == null)
                    {
                        missionMessenger = new MissionMessenger(playerAircraftType);
                    }

                    if (timerManager == null)
                    {
                        timerManager = new TimerManager(playerAircraft);
                    }

                    if (gameHUD != null)
                    {
                        gameHUD.SetPlayerObject(playerObject);
                    }

                    Camera camera = Camera.main;
                    // Looks up the camera component by its type name on the main camera and casts
                    // it. The cast result may be null if the component is absent.
                    aircraftCamera = (AircraftCamera)camera.GetComponent("AircraftCamera");
                    if (aircraftCamera != null)
                    {
                        aircraftCamera.Initialize(playerAircraft);
                    }

					// Only the first gun station's weapon is cached for the gun sight ballistics
					// in PlayerScreenProjectionPoint.
					if (playerAircraft.gunStations != null && playerAircraft.gunStations[0].weapon != null)
					{
						playerGunRound = (GunRound)playerAircraft.gunStations[0].weapon;
					}

                    playerFrame = playerAircraft.rigidBody;

                    // Cockpit sounds and the comm dialog are created only when the radio volume is
                    // above zero. Later code therefore checks both for null.
                    if (GameSettings.radioVolume > 0d)
                    {
                        if (cockpitSounds == null)
                        {
                            cockpitSounds = new CockpitSounds();
                            cockpitSounds.SetAircraft(playerAircraft);
                            cockpitSounds.SetSeekerControl(gameHUD.GetSeekerWeaponControl());
                        }
                        if (commDialog == null)
                        {
                            commDialog = new CommDialogController(currentMission.missionComputer);
                        }
                    }

                    flight_started = true;
                    GameState.inMenus = false;
                    FlightPause.paused = false;
                    if (OnlineService.isSignedIn && GameSettings.isOnlineMode)
                    {
                        OnlineService.SetStatus(false, false);
                    }

                    FlightEffects.Start();
                }
            }
        }
        else
        {
            // The fader's Update returns true once the fade-in is complete. Dropping the reference
            // then also stops OnGUI from drawing it.
            if (fadeIn && missionStartFader != null && missionStartFader.Update(Time.deltaTime))
            {
                fadeIn = false;
                missionStartFader = null;
            }

            // The end fader can come from the flyby, a crash or the Escape key. When it finishes,
            // EndMission tears the flight down and sets loading, so later frames return early.
            if (missionEndFader != null && missionEndFader.Update(Time.deltaTime))
            {
                EndMission();
            }
            if (currentMission.missionComputer != null)
            {
                currentMission.missionComputer.RunPipelines(Time.deltaTime);
            }
        }

        if (playerAircraft != null)
        {
            if (!missionEnded && cockpitSounds != null)
            {
                cockpitSounds.Update();
            }
        }

        if (gameHUD != null)
        {
            gameHUD.Update();
        }

        // Escape does not end the mission at once. It starts a quick fade, and EndMission follows
        // when that fade finishes.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            HitEscapeKey();
        }

        // While in menus, the HUD goes full screen when the camera is on the ground. It leaves
        // full screen, and recentres the satellite camera, when the camera leaves the ground.
        if (GameState.inMenus && aircraftCamera != null)
        {
            if (fullScreenTouchMode)
            {
                if (!aircraftCamera.isOnGround)
                {
                    fullScreenTouchMode = false;
                    gameHUD.SetFullScreenMode(false);
                    satelliteCam.Center();
                }
            }
            else
            {
                if (aircraftCamera.isOnGround)
                {
                    fullScreenTouchMode = true;
                    gameHUD.SetFullScreenMode(true);
                }
            }
        }

        if (commDialog != null)
        {
            commDialog.Update();
        }

        if (currentMission != null)
        {
            // Runs once on completion, because missionEnded is set at the end of the block.
            // Deflections are negated on every live unit, the HUD and cockpit sounds are shut
            // down, and a flyby starts. When LateUpdate sees the flyby finish, it creates the end
            // fader.
            if (currentMission.missionComplete && !missionEnded)
            {
                foreach (AircraftObject aircraft in aircraftList)
                {
                    aircraft.NegateDeflections();
                }
                foreach (GroundObject groundObj in groundObjList)
                {
                    groundObj.NegateAllDeflections();
                }

                if (gameHUD != null)
                {
                    gameHUD.EndMission();
                }
                _UnloadCockpitSounds();

                missionEndFlyby = new MissionEndFlyby();
                aircraftCamera.disableRingObjects();
                missionEnded = true;
            }
            if (!currentMission.missionComplete)
            {
                // Each queued spawn is used only once: respawnNextAircraft is set straight after.
                // An entry with an acType becomes an aircraft, and otherwise one with a
                // groundObject becomes a ground object. For example, a ship followed by two
                // escorts binds both escorts to that ship, and a plain tank after them clears
                // lastShip.
                if (currentMission.nextAircraft != null && !currentMission.respawnNextAircraft)
                {
                    if (currentMission.nextAircraft.acType != null)
                    {
                        if (GameSettings.radioVolume > 0d)
                        {
                            currentMission.missionComputer.PlayAudioMessage("spBD", false);
                        }
                        CreateAircraft(currentMission.nextAircraft);
                    }
                    else if (currentMission.nextAircraft.groundObject != null)
                    {
                        GroundObject groundObj = CreateGroundObject(currentMission.nextAircraft);
                        if (groundObj != null)
                        {
                            if (currentMission.nextAircraft.isShip)
                            {
                                lastShip = groundObj;
                            }
                            else if (currentMission.nextAircraft.isShipEscort)
                            {
                                if (lastShip != null)
                                {
                                    groundObj.SetShipEscort(lastShip);
                                }
                            }
                            else
                            {
                                lastShip = null;
                            }
                        }
                    }
                    currentMission.respawnNextAircraft = true;
                }

                // Drops player targets that have been destroyed, so the HUD and weapons do not
                // keep aiming at wreckage.
                _UpdatePlayerTarget();
            }
        }
    }

    /// <summary>
    /// Fixed-step work. Camera updates run even before flight starts, and until then the satellite
    /// camera is held centred.
    /// </summary>
    void FixedUpdate()
    {
        if (loading)
        {
            return;
        }

        if (satelliteCam != null)
        {
            satelliteCam.Update();

            if (!flight_started)
            {
                satelliteCam.Center();
            }

            if (tacticalCam != null && aircraftCamera != null)
            {
                tacticalCam.UpdateViewPoint(!aircraftCamera.isOnGround);
            }
        }

        if (flight_started)
        {
            // The simulation advances only after setup has finished, so GameState is never stepped
            // without a player frame.
            GameState.FixedStep(Time.deltaTime);
            if (gameHUD != null)
            {
                gameHUD.FixedUpdate();
            }
        }

        // Update hit cooldown
        if (hitCooldown > 0d)
        {
            // Clamps the value at zero after counting down. For example, a 0.1 s cooldown with
            // 0.02 s fixed steps clears after five steps.
            hitCooldown -= Time.deltaTime;
            if (hitCooldown <= 0d)
            {
                hitCooldown = 0d;
            }
        }
    }

    /// <summary>
    /// Runs after all Update calls. It steps GameState's late phase, then refreshes the timers, the
    /// HUD and the mission's missile and ammo status.
    /// </summary>
    void LateUpdate()
    {
        if (loading)
        {
            return;
        }

        if (flight_started)
        {
            GameState.LateStep(Time.deltaTime);
        }

        if (!missionEnded)
        {
            if (timerManager != null)
            {
                timerManager.UpdateTimers();
            }

            if (gameHUD != null)
            {
                gameHUD.LateUpdate();
            }
            // Reset to zero before the count, so the mission reads zero if missileList is null.
            currentMission.missileCount = 0;
            if (missileList != null)
            {
                currentMission.missileCount = missileList.Count;
            }
            currentMission.playerOutOfWeapons = IsPlayerOutOfWeapons();
        }

        // When the flyby reports it is done, the end fader is created once. The fader's completion
        // in Update then ends the mission.
        if (missionEndFlyby != null)
        {
            if (missionEndFlyby.LateUpdate(Time.deltaTime))
            {
                // Flyby done, now fade out
                if (missionEndFader == null)
                {
                    missionEndFader = new MissionEndFader(HUD_WhiteTexture);
                }
            }
        }
    }

    /// <summary>
    /// Draws in layers. The shadow goes first, then the HUD, then the end fader on top. The start
    /// fader is drawn last and outside the flight_started check, so it covers the screen even
    /// before the flight begins.
    /// </summary>
    void OnGUI()
    {
        if (loading)
        {
            if (missionEndFader != null)
            {
                missionEndFader.OnGUI();
            }

            HudText.DrawCenterJustifiedText("Saving data, please wait...", 240.0f);
        }
        else
        {
            if (flight_started)
            {
                GUI.DrawTexture(bgRect, HUD_Shadow, ScaleMode.StretchToFill, true);

                if (gameHUD != null)
                {
                    gameHUD.OnGUI();
                }

                if (missionEndFader != null)
                {
                    missionEndFader.OnGUI();
                }
            }

            if (missionStartFader != null)
            {
                missionStartFader.OnGUI();
            }
        }
    }

    /// <summary>
    /// Ignored for aircraft that are already destroyed. A player crash also ends the mission and
    /// reports it. Any crashed aircraft is removed from the lists and from missile targeting before
    /// Crash is called on it.
    /// </summary>
    public void AircraftCrashed(AircraftObject aircraft)
    {
        if (!aircraft.IsDestroyed())
        {
            if (aircraft.IsPlayerAircraft())
            {
                CrashPlayer();
                currentMission.PlayerCrashed();
            }

            AircraftDestroyed(aircraft);
            aircraft.Crash();
        }
    }

    /// <summary>
    /// Forwards the player's own hit with the other party's velocity to the shared handler.
    /// </summary>
    public void PlayerHitBy(MunitionObject munition, CraftInfo shooterInfo, Vector3D otherVelocity)
    {
        AircraftHitBy(playerAircraft, munition, shooterInfo, otherVelocity);
    }

    /// <summary>
    /// Overload for callers with no relative velocity. It passes a zero vector.
    /// </summary>
    public void AircraftHitBy(AircraftObject aircraft, MunitionObject munition, CraftInfo shooterInfo)
    {
        AircraftHitBy(aircraft, munition, shooterInfo, Vector3D.ZeroVector());
    }

    /// <summary>
    /// The player takes graded damage, while any hit on another aircraft destroys it outright. For
    /// the player, a missile deals 2 and a gun round deals 1. A gun round lighter than the aircraft
    /// instead deals the squared mass ratio, for example round 0.2 and aircraft 2 gives 0.1
    /// squared, which is 0.01. During the 0.1 s cooldown a gun round deals nothing.
    /// </summary>
    public void AircraftHitBy(AircraftObject aircraft, MunitionObject munition, CraftInfo shooterInfo, Vector3D otherVelocity)
    {
        if (!aircraft.IsDestroyed())
        {
            if (aircraft.IsPlayerAircraft())
            {
                currentMission.PlayerHit(munition, shooterInfo.GetIdentity());

                double damage = 1;

                if (!munition.isMissile)
                {
                    if (hitCooldown <= 0)
                    {
                        hitCooldown = 0.1f;

                        GunRound round = (GunRound)munition;
                        if (playerAircraftType.flightMass > round.flightMass)
                        {
                            double r = round.flightMass / playerAircraftType.flightMass;
                            damage = r * r;
                        }
                    }
                    else
                    {
                        damage = 0;
                    }
                }
                else
                {
                    damage = 2;
                }

                if (cockpitSounds != null)
                {
                    // The hit sound plays on every player hit, including hits that do no damage
                    // during the cooldown.
                    cockpitSounds.SoundLock("csOH", false, 1.0f);
                }

                if (damage > 0)
                {
                    playerDamage += damage;
                    if (playerDamage >= damageThreshold)
                    {
                        CrashPlayer();
                        AircraftDestroyed(aircraft);
                        aircraft.Crash();
                    }
                }

                if (gameHUD != null)
                {
                    // Passes the remaining health fraction to the HUD. For example, damage 2
                    // against a threshold of 3 sends about 0.33. The value is not clamped, so
                    // damage past the threshold sends a negative number.
                    gameHUD.PlayerHit(1f - (float)(playerDamage / damageThreshold));
                }
            }
            else
            {
                currentMission.AircraftHit(aircraft.aircraftType, munition);
                AircraftDestroyed(aircraft);
                aircraft.Crash();
            }
        }
    }

    /// <summary>
    /// Overload for callers with no relative velocity. It passes a zero vector.
    /// </summary>
    public void GroundObjectHitBy(GroundObject groundObj, MunitionObject munition, CraftInfo shooterInfo)
    {
        GroundObjectHitBy(groundObj, munition, shooterInfo, Vector3D.ZeroVector());
    }

    /// <summary>
    /// Hits on ground objects are random. The object is destroyed only if CheckChance passes for
    /// the value from GetGroundDestroyProbability. Objects that have already crashed are ignored.
    /// </summary>
    public void GroundObjectHitBy(GroundObject groundObj, MunitionObject munition, CraftInfo shooterInfo, Vector3D otherVelocity)
    {
        if (!groundObj.IsCrashed())
        {
            if (ValleRa.Math.Random.CheckChance(GetGroundDestroyProbability(groundObj, munition)))
            {
                currentMission.GroundObjectHit(groundObj.groundObject, munition);
                GroundObjectDestroyed(groundObj);
                groundObj.Crash();
            }
        }
    }

    /// <summary>
    /// Returns 100 for missiles and in-flight gun rounds. A gun round that is no longer in flight
    /// scales with its mass: 0.5 times the mass for damage class 2 and 3 times for class 1. Other
    /// classes stay at 100. Convert.ToInt32 rounds halves to even, so a mass of 5 in class 2 gives
    /// 2.5, which becomes 2.
    /// </summary>
    private int GetGroundDestroyProbability(GroundObject groundObject, MunitionObject munition)
    {
        int dp = 100;
        if (!munition.isMissile)
        {
            GunRound round = (GunRound)munition;
            if (!round.inFlight)
            {
                if (groundObject.groundObject.damage_class == 2)
                {
                    dp = System.Convert.ToInt32(0.5 * round.flightMass);
                } 
                else if (groundObject.groundObject.damage_class == 1)
                {
                    dp = System.Convert.ToInt32(3.0 * round.flightMass);
                }
            }
        }

        return dp;
    }

    /// <summary>
    /// Called by a missile when it leaves play, so destroy notifications no longer reach it.
    /// </summary>
    public void MissileRemoved(MissileObject missile)
    {
        missileList.Remove(missile);
    }

    /// <summary>
    /// Ends the mission on a player crash, and only once because of missionEnded. Unlike the
    /// completion path, it skips the flyby and starts the end fader straight away.
    /// </summary>
    private void CrashPlayer()
    {
        if (!missionEnded)
        {
            currentMission.playerWasShotDown = true;

            if (gameHUD != null)
            {
                gameHUD.EndMission();
            }
            _UnloadCockpitSounds();

            if (missionEndFader == null)
            {
                missionEndFader = new MissionEndFader(HUD_WhiteTexture);
            }
            missionEnded = true;
        }
    }

    /// <summary>
    /// The HUD, the live-unit list and every missile must all forget the aircraft. Otherwise
    /// missiles keep steering at it and the searches below could still return it.
    /// </summary>
    private void AircraftDestroyed(AircraftObject aircraft)
    {
        if (gameHUD != null)
        {
            gameHUD.AircraftRemoved(aircraft);
        }

        // Remove from live units in mission
        aircraftList.Remove(aircraft);

        // Inform missiles that this aircraft is dead
        foreach (MissileObject missile in missileList)
        {
            missile.DisengageTarget(aircraft);
        }
    }

    /// <summary>
    /// Same cleanup as AircraftDestroyed, applied to ground objects.
    /// </summary>
    private void GroundObjectDestroyed(GroundObject groundObj)
    {
        if (gameHUD != null)
        {
            gameHUD.GroundObjectRemoved(groundObj);
        }

        // Remove from live units in mission
        groundObjList.Remove(groundObj);

        // Inform missiles that this ground object is dead
        foreach (MissileObject missile in missileList)
        {
            missile.DisengageTarget(groundObj);
        }
    }

    /// <summary>
    /// Tears down the flight once the end fader finishes. Each manager reference is nulled, and the
    /// terrain is unloaded. currentMission is kept because ReturnToMainScreen still reports it.
    /// loading is set only at the end, inside ReturnToMainScreen, so nothing here may run after a
    /// return to the frame loop.
    /// </summary>
    private void EndMission()
    {
        if (!loading)
        {
            if (GameSettings.isOnlineMode)
            {
                OnlineService.SubmitProgress();
            }

            // Null out all the manager classes before sending off the information on the mission
            lastShip = null;

            GameState.flightEngine = null;
            GameState.guiEnabled = false;

            terrain.Unload();
            terrain = null;

            tacticalCam = null;
            satelliteCam = null;
            gameHUD = null;
            aircraftList = null;
            groundObjList = null;
            missileList = null;

            if (weaponManager != null)
            {
                weaponManager = null;
            }

            _UnloadAudio();
            SoundEngine.StopAmbientMusic();

            ReturnToMainScreen();
        }
    }
 
    /// <summary>
    /// Each unloader nulls its reference after unloading, so repeat calls do nothing.
    /// </summary>
    private void _UnloadAudio()
	{
        if (commDialog != null)
        {
            commDialog.Unload();
            commDialog = null;
        }
        if (ccipAudio != null)
        {
            ccipAudio.Unload();
            ccipAudio = null;
        }
        _UnloadCockpitSounds();
	}
 
    /// <summary>
    /// Called from the crash path, the completion path and _UnloadAudio. A second call finds null
    /// and returns.
    /// </summary>
    private void _UnloadCockpitSounds()
	{
		if (cockpitSounds != null)
		{
			cockpitSounds.Unload();
			cockpitSounds = null;
		}
	}

    /// <summary>
    /// Sets loading first, so the frame methods stop before the mission is closed. Stats are posted
    /// only when signed in, in online mode and allowed by GameState.canPostStats. The debrief scene
    /// then loads in a coroutine.
    /// </summary>
    private void ReturnToMainScreen()
    {
        if (!loading)
        {
            loading = true;

            GameState.inMenus = true;
            currentMission.EndMission();
            if (OnlineService.isSignedIn && GameSettings.isOnlineMode && GameState.canPostStats)
            {
                StatsReporter.Report(currentMission);
            }

            FlightEffects.Reset();
            
            StartCoroutine(LoadLevel());
        }
    }

    private IEnumerator LoadLevel()
    {
        // Yielding the AsyncOperation suspends the coroutine until Unity has finished loading the
        // debrief scene.
        AsyncOperation async_load = Application.LoadLevelAsync("DebriefScreen");

        yield return async_load;
    }

    /// <summary>
    /// Clears the player's air and ground targets once they are destroyed or crashed.
    /// </summary>
    private void _UpdatePlayerTarget()
    {
        if (playerAircraft != null)
        {
            if (playerAircraft.target != null && playerAircraft.target.IsDestroyed())
            {
                playerAircraft.target = null;
            }
            if (playerAircraft.groundTarget != null && playerAircraft.groundTarget.IsCrashed())
            {
                playerAircraft.groundTarget = null;
            }
        }
    }

    /// <summary>
    /// Linear search that returns the first aircraft holding this info. It returns null for null
    /// info or when nothing matches.
    /// </summary>
    private AircraftObject _GetAircraftObject(CraftInfo info)
    {
        if (info != null)
        {
            foreach (AircraftObject aircraft in aircraftList)
            {
                if (aircraft.containsAircraft(info))
                {
                    return aircraft;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Spawns an aircraft and registers it as live. If the spawn point is too close to the ground,
    /// it is raised to the mission's minimum altitude above the terrain. For example, with terrain
    /// at 100, y at 120 and a minimum of 50, the gap of 20 is too small, so y becomes 150. It
    /// returns null if the info is null, instantiation fails or the object has no AircraftObject
    /// component.
    /// </summary>
    public AircraftObject CreateAircraft(CraftInfo info)
    {
        if (info != null)
        {
            AircraftType acType = info.acType;
            Vector3 pos = ValleRaEngine.toUnity(info.pos.position);
            Quaternion rot = ValleRaEngine.toUnity(info.pos.GetOrientation());
            
            if (terrain != null)
            {
                float terrainHeight = terrain.GetElevation(pos);
                float tH = pos.y - terrainHeight;
                float minH = ValleRaEngine.toUnity(currentMission.minSpawnAltitude);
                if (tH < minH)
                {
                    pos.y = minH + terrainHeight;
                }
            }

            GameObject obj = Tools.InstantiateWrapped(acType.prefab, acType.mdlName, pos, rot);
            if (obj != null)
            {
                // The info's messenger is released only after instantiation succeeds.
                info.DestroyMessenger();

                AircraftObject aircraft = (AircraftObject)obj.GetComponent("AircraftObject");
                if (aircraft != null)
                {
                    aircraftList.Add(aircraft);
                    aircraft.setAircraft(acType, info);

                    return aircraft;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Spawns a ground object with its height snapped to the terrain surface and registers it as
    /// live. The null cases match those of CreateAircraft.
    /// </summary>
    public GroundObject CreateGroundObject(CraftInfo info)
    {
        if (info != null)
        {
            Vector3 pos = ValleRaEngine.toUnity(info.pos.position);
            Quaternion rot = ValleRaEngine.toUnity(info.pos.GetOrientation());
            
            if (terrain != null)
            {
                pos.y = terrain.GetElevation(pos);
            }
            
            GroundObj go = info.groundObject;
            GameObject obj = Tools.InstantiateWrapped(go.prefab, go.mdlName, pos, rot);
            if (obj != null)
            {
                info.DestroyMessenger();

                GroundObject groundObj = (GroundObject)obj.GetComponent("GroundObject");
                if (groundObj != null)
                {
                    groundObjList.Add(groundObj);
                    groundObj.setGroundObject(go, info);

                    return groundObj;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Spawns one bullet from the aircraft's gun offset, using the shared bullet prefab and the
    /// aircraft's rotation. The radio call plays only for aircraft other than the player.
    /// </summary>
    public void FireGun(AircraftObject aircraft, ArmamentBay bullet)
    {
        if (aircraft != null && bullet != null && aircraft.gunObject != null && aircraft.rigidBody != null && aircraft.aircraftType != null && bullet.weapon != null)
        {
            Vector3D bulletStartPos = aircraft.GunStartPos(bullet.gunOffset);

            GameObject bulletObj = Tools.InstantiateWrapped(weaponManager.GetBulletPrefab("bBO"), ValleRaEngine.toUnity(bulletStartPos), aircraft.GetRotation());
            if (bulletObj != null)
            {
                BulletObject bulletObject = (BulletObject)bulletObj.GetComponent("BulletObject");
                if (bulletObject != null)
                {
                    bulletObject.setBullet((GunRound)bullet.weapon, aircraft, bulletStartPos);
                }
            }
            if (!aircraft.IsPlayerAircraft() && GameSettings.radioVolume > 0d)
            {
                currentMission.missionComputer.PlayAudioMessage("spGA", false);
            }
        }
    }

    /// <summary>
    /// Same as the aircraft version, but the radio call plays for every ground gun when the radio
    /// is audible.
    /// </summary>
    public void FireGun(GroundObject groundObj, ArmamentBay bullet)
    {
        if (groundObj != null && bullet != null && groundObj.groundInfo != null && groundObj.groundInfo.groundObject != null && bullet.weapon != null)
        {
            Vector3D bulletStartPos = groundObj.GunStartPos(bullet.gunOffset);

            GameObject bulletObj = Tools.InstantiateWrapped(weaponManager.GetBulletPrefab("bBO"), ValleRaEngine.toUnity(bulletStartPos), groundObj.GetRotation());
            if (bulletObj != null)
            {
                BulletObject bulletObject = (BulletObject)bulletObj.GetComponent("BulletObject");
                if (bulletObject != null)
                {
                    bulletObject.setBullet((GunRound)bullet.weapon, groundObj, bulletStartPos);
                }
            }
            if (GameSettings.radioVolume > 0d)
            {
                currentMission.missionComputer.PlayAudioMessage("spGA", false);
            }
        }
    }

    /// <summary>
    /// The missile is registered before any checks, so destroy notifications and MissileRemoved
    /// always see it. The launch call plays only for missiles fired by other aircraft.
    /// </summary>
    public void FireMissile(AircraftObject aircraft, MissileObject missile)
    {
        missileList.Add(missile);

        if (aircraft != null && missile != null && !aircraft.IsPlayerAircraft() && GameSettings.radioVolume > 0d)
        {
            currentMission.missionComputer.PlayAudioMessage("spML", true); 
        }
    }

    /// <summary>
    /// Registers a ground-launched missile and plays the launch call when the radio is audible.
    /// </summary>
    public void FireMissile(GroundObject groundObj, MissileObject missile)
    {
        missileList.Add(missile);

        if (groundObj != null && missile != null && GameSettings.radioVolume > 0d)
        {
            currentMission.missionComputer.PlayAudioMessage("spSL", true);
        }
    }

    /// <summary>
    /// Plays a confirmation sound only when the player is the destroyed aircraft. When asked, it
    /// also makes every missile clear this aircraft as its target.
    /// </summary>
    public void TargetDestroyed(AircraftObject aircraft, bool clearMissileTargets)
    {
        if (aircraft != null)
        {
            if (aircraft.IsPlayerAircraft())
            {
                if (cockpitSounds != null)
                {
                    cockpitSounds.SoundLock("csDC", true, 0.6f);
                }
            }

            if (clearMissileTargets)
            {
                foreach (MissileObject missile in missileList)
                {
                    missile.ClearTarget(aircraft);
                }
            }
        }
    }

    /// <summary>
    /// Does nothing if a fade is already under way. It does not set missionEnded, so it relies on
    /// the fader's completion in Update to reach EndMission.
    /// </summary>
    public void HitEscapeKey()
    {
        if (missionEndFader == null)
        {
            missionEndFader = new MissionEndFader(HUD_WhiteTexture);
            missionEndFader.SetToQuickFade();
        }
    }

    /// <summary>
    /// Compares squared distances to avoid a square root. For example, flight size 10 and lethal
    /// radius 20 give a limit of 900, and a burst 25 away (625) counts as inside. It always returns
    /// false once the mission is complete.
    /// </summary>
    public bool IsPlayerAircraftInBlastFieldParameter(Vector3D pos, Vector3D velocity, double blastEffectRadius, double lethalRadius)
    {
        if (!currentMission.missionComplete && playerAircraft != null)
        {
            AircraftType acType = playerAircraft.aircraftType;
            double blastLimit = acType.flightSize + lethalRadius;
            double blastLimitSquared = blastLimit * blastLimit;
            if (((pos - playerAircraft.rigidBody.position).GetSquare()) < blastLimitSquared)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the first live aircraft in list order whose padded radius contains the point, not
    /// the nearest one. The colliding aircraft itself is skipped. The mission's blastRadius widens
    /// each radius.
    /// </summary>
    public AircraftObject LookForAircraftInCircle(AircraftObject collider, Vector3D pos, Vector3D velocity, double interceptBSize, double lethalRadius)
    {
        if (!currentMission.missionComplete)
        {
            foreach (AircraftObject aircraft in aircraftList)
            {
                if (aircraft != collider && !aircraft.IsDestroyed())
                {
                    AircraftType acType = aircraft.aircraftType;
                    double blastLimit = acType.flightSize + lethalRadius + currentMission.blastRadius;
                    double interceptLimit = blastLimit * blastLimit;
                    Vector3D deltaPos = pos - aircraft.rigidBody.position;
                    if ((deltaPos.GetSquare()) < interceptLimit)
                    {
                        return aircraft;
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Unlike the aircraft search, this neither checks for crashed objects nor adds the mission
    /// blastRadius. It returns the first match in list order.
    /// </summary>
    public GroundObject LookForGroundObjectInCircle(Vector3D pos, Vector3D velocity, double interceptBSize, double lethalRadius)
    {
        if (!currentMission.missionComplete)
        {
            foreach (GroundObject groundObj in groundObjList)
            {
                GroundObj grObj = groundObj.groundObject;
                double blastLimit = grObj.flightSize + lethalRadius;
                double interceptLimit = blastLimit * blastLimit;
                Vector3D deltaPos = pos - groundObj.groundFrame.position;
                if ((deltaPos.GetSquare()) < interceptLimit)
                {
                    return groundObj;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Returns null, not an empty list, when nothing is in range. Damage class 0 is padded by 10
    /// and class 1 by 5. For example, flight size 5, range 20, blastRadius 0 and class 0 give 35,
    /// so the squared limit is 1225.
    /// </summary>
    public List<GroundObject> GroundObjectsInCircle(Vector3D pos, double range)
    {
        List<GroundObject> groundObjects = null;

        if (!currentMission.missionComplete)
        {
            foreach (GroundObject groundObj in groundObjList)
            {
                GroundObj grObj = groundObj.groundObject;
                double blastLimit = grObj.flightSize + range + currentMission.blastRadius;
                if (grObj.damage_class == 0)
                {
                    blastLimit += 10;
                }
                else if (grObj.damage_class == 1)
                {
                    blastLimit += 5;
                }
                double blastLimitSquared = blastLimit * blastLimit;
                if ((pos - groundObj.groundFrame.position).GetSquare() < blastLimitSquared)
                {
                    if (groundObjects == null)
                    {
                        groundObjects = new List<GroundObject>();
                    }
                    groundObjects.Add(groundObj);
                }
            }
        }

        return groundObjects;
    }

    /// <summary>
    /// Any gun station array counts as armed, whatever its ammo. Without one, the player is armed
    /// only if some usable station still has ammo, and having no stations at all counts as out of
    /// weapons.
    /// </summary>
    private bool IsPlayerOutOfWeapons()
    {
        if (playerAircraft.gunStations != null)
        {
            return false;
        }

        if (playerAircraft.weaponStations != null)
        {
            foreach (ArmamentBay station in playerAircraft.weaponStations)
            {
                if (station != null && station.IsUsable() && station.ammoCount > 0)
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Builds the gun sight point and caches the bullet state for the lead helpers. Bullet velocity
    /// is the aircraft velocity plus muzzle velocity along the nose. Air density is read at the
    /// current altitude plus one second of the bullet's vertical velocity. Without a known gun
    /// round it uses kS, the default drag and an inverse mass of 10. It returns a zero vector when
    /// there is no player frame.
    /// </summary>
    public Vector3D PlayerScreenProjectionPoint()
    {
        if (playerFrame != null)
        {
            double muzzleVelocity = kS;
            double dragCoefficient = 0;
            double inverseMass = 0;

            if (playerGunRound != null)
            {
                muzzleVelocity = playerGunRound.muzzleVelocity;
                dragCoefficient = playerGunRound.dragCoefficient;
                inverseMass = 1d / playerGunRound.ballisticMass;
            }
            else
            {
                muzzleVelocity = kS;
                dragCoefficient = GunRound.DefaultDragCoefficient();
                inverseMass = 10d;
            }

            // Bullet velocity is the aircraft velocity plus the muzzle velocity along the nose
            bulletVelocity = playerFrame.velocity + playerFrame.GetOrientationVectorJ() * muzzleVelocity;
            bulletSpeed = bulletVelocity.GetMagnitude();
            bulletDirection = bulletVelocity / bulletSpeed;

            double densityRatio = Atmosphere.GetDensityRatio(playerFrame.position.z + bulletVelocity.z);

            bulletDragFactor = dragCoefficient * densityRatio * inverseMass;

            bulletDragAccel = bulletDragFactor * bulletSpeed * bulletVelocity;

            projectedPoint = playerFrame.position + kS * bulletDirection;

            return projectedPoint;
        }

        return Vector3D.ZeroVector();
    }

    /// <summary>
    /// Subtracting the target's velocity component along the bullet path (a dot product) gives a
    /// closing speed, which is used only for the time-of-flight call before restoring bulletSpeed.
    /// The aim point is where the target will be after that time, raised by the gravity drop. For
    /// example, 1 s of flight adds about 4.90.
    /// </summary>
    public Vector3 GetTargetLeadPosition(CraftInfo target)
    {
        RigidBody targetFrame = target.track.frame;
        double savedSpeed = bulletSpeed;
        bulletSpeed -= targetFrame.velocity * bulletDirection;
        double time = GetTimeOfFlight(target.track.range);
        double drop = 0.5 * time * time;
        bulletSpeed = savedSpeed;
        Vector3D leadPos = targetFrame.position + targetFrame.velocity * time;
        leadPos.z += drop * 9.80665;
        return ValleRaEngine.toUnity(leadPos);
    }

    /// <summary>
    /// A kinematic estimate of the bullet position at a given time, using the cached velocity and
    /// drag acceleration.
    /// </summary>
    private Vector3D GetBulletPosition(double time)
    {
        return playerFrame.position + time * bulletVelocity + 0.5 * time * bulletDragAccel;
    }

    /// <summary>
    /// A closed-form estimate that uses the initial speed adjusted by half the speed-squared drag
    /// term. It returns 1.5 when no gun round is known.
    /// </summary>
    private double GetSimpleTimeOfFlight(double range)
    {
        if (playerGunRound != null)
        {
            double averageSpeed = bulletSpeed + 0.5 * bulletDragFactor * bulletSpeed * bulletSpeed;
            return range / averageSpeed;
        }
        return 1.5;
    }

    /// <summary>
    /// Steps the flight in 0.1 s slices, using trapezoid distances, until the range is covered or
    /// maxFlightTime is reached. It then backs off the overshoot. For example, with no drag at
    /// 1000, range 150 covers 100 and then 100 more, leaving -50, so time becomes 0.2 + 0.1 ×
    /// -50/100 = 0.15.
    /// </summary>
    private double GetTimeOfFlight(double range)
    {
        double time = 0d;
        if (playerGunRound != null)
        {
            double step = 0.1;
            double halfStep = 0.5 * step;
            double remaining = range;
            double speed = bulletSpeed;
            double lastSpeed = speed;
            double deceleration = 0d;
            while (remaining > 0d && time < playerGunRound.maxFlightTime)
            {
                lastSpeed = speed;
                deceleration = speed * speed * bulletDragFactor;
                speed += deceleration * step;
                remaining -= halfStep * (speed + lastSpeed);
                time += step;
            }
            if (remaining < 0d)
            {
                double lastDistance = halfStep * (speed + lastSpeed);
                time += step * remaining / lastDistance;
            }
        }
        else
        {
            time = 1.5;
        }
        return time;
    }

    /// <summary>
    /// Predicts the rocket impact point in three phases. Boost lasts until burnTime, with thrust
    /// along the nose. Sustain lasts until timeOfFlight, with thrust along the velocity. Glide
    /// continues until the rocket reaches the terrain. The position update adds 1.5 steps of the
    /// new velocity and subtracts half a step of the old one, in the style of second-order
    /// Adams–Bashforth. If info is null, it returns the player's position and leaves the confidence
    /// unchanged.
    /// </summary>
    public Vector3D ComputeRocketImpactPoint(ProjectionComputerInfo info)
    {
        Vector3D position = playerFrame.position;

        if (info != null)
        {
            double launchAltitude = playerFrame.position.z;

            Vector3D velocity = playerFrame.velocity;

            Vector3D deltaVelocity;

            double dragPerMass = 0.5 * info.dragArea / info.mass;
            double deltaTime = 0.0667;

            double positionStep = 1.5 * deltaTime;
            double halfDeltaTime = 0.5 * deltaTime;

            // Density and the inverse speed of sound are read once at the launch altitude. The
            // boost and sustain phases then reuse them.
            Atmosphere.SetCurrentAltitude(launchAltitude);

            double currentDensity = Atmosphere.GetCurrentDensity();
            double currentInvSpeedOfSound = Atmosphere.GetCurrentInvSpeedOfSound();

            Atmosphere.ClearCurrentAltitude();

            double dragFactor = -deltaTime * currentDensity * dragPerMass;
            double gravityStep = deltaTime * 9.80665;

            double time = 0.0D;
            double speed;

            // Gravity for the boost phase is folded into this constant per-step vector.
            Vector3D thrustStep = deltaTime * info.thrust * playerFrame.GetOrientationVectorJ();
            thrustStep.z -= gravityStep;

            while (time < info.burnTime)
            {
                speed = velocity.GetMagnitude();
                deltaVelocity = velocity * (dragFactor * speed * BallisticsTable.GetBoostDragFactor(launchAltitude, speed * currentInvSpeedOfSound, info));
                deltaVelocity += thrustStep;
                position -= halfDeltaTime * velocity;
                velocity += deltaVelocity;
                position += positionStep * velocity;
                time += deltaTime;
            }

            while (time < info.timeOfFlight)
            {
                speed = velocity.GetMagnitude();
                deltaVelocity = velocity * (dragFactor * speed * BallisticsTable.GetBoostDragFactor(launchAltitude, speed * currentInvSpeedOfSound, info));
                deltaVelocity += velocity * (deltaTime * info.thrust / speed);
                deltaVelocity.z -= gravityStep;
                position -= halfDeltaTime * velocity;
                velocity += deltaVelocity;
                position += positionStep * velocity;
                time += deltaTime;
            }

            // The glide phase reads the atmosphere once, at 70% of the altitude where sustain
            // ended.
            double glideAltitude = 0.7 * position.z;
            Atmosphere.SetCurrentAltitude(glideAltitude);
            currentDensity = Atmosphere.GetCurrentDensity();
            currentInvSpeedOfSound = Atmosphere.GetCurrentInvSpeedOfSound();
            Atmosphere.ClearCurrentAltitude();
            dragFactor = -deltaTime * currentDensity * dragPerMass;

            double distanceToTerrain = position.z - GetTerrainElevation(position);
            int steps = 0;
            int maxSteps = 100;
            
            // The glide loop is capped at 99 steps. Once the terrain is reached, the check on the
            // left short-circuits, so steps keeps its last value.
            while (distanceToTerrain > 0.0 && ++steps < maxSteps)
            {
                speed = velocity.GetMagnitude();
                deltaVelocity = velocity * (dragFactor * speed * BallisticsTable.GetGlideDragFactor(glideAltitude, speed * currentInvSpeedOfSound, info));
                deltaVelocity.z -= gravityStep;
                position -= halfDeltaTime * velocity;
                velocity += deltaVelocity;
                position += positionStep * velocity;
                distanceToTerrain = position.z - GetTerrainElevation(position);
            }

            // Confidence falls linearly after 75 steps. For example, 90 steps gives 1 - 15/50 =
            // 0.7. Hitting the cap of 100 gives 0.5. Starting at or below the terrain gives 1.
            if (steps > 75)
            {
                rocketSolutionConfidence = 1d - (steps - 75) / 50d;
            }
            else
            {
                rocketSolutionConfidence = 1d;
            }
        }

        return position;
    }

    public double GetRocketSolutionConfidence()
    {
        return rocketSolutionConfidence;
    }

    /// <summary>
    /// The sampled Unity-space elevation is multiplied by 10 before being returned.
    /// ComputeRocketImpactPoint compares it with position.z.
    /// </summary>
    public double GetTerrainElevation(Vector3D pos)
    {
        Vector3 posU = ValleRaEngine.toUnity(pos);
        return terrain.GetElevation(posU) * 10d;
    }
}
