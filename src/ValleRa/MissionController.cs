/*
 * Runs one mission around a player unit. Init picks a level and sets up either a wave mode (mode
 * 0) or a mode driven by botManager (mode 1). Repeated Update calls then end the mission on the
 * timer or a calm spell, or bring in new enemies and their followers. Enemies come from botManager
 * or from SpawnEnemy, which places them relative to the player using the level and wave index. The
 * Register methods add to the score and append deduplicated entries to Events. Reset must run
 * before the mission ends, since Update calls Sound without a null check. Finish runs last,
 * because it clears Player and units, which Update reads.
 */
using System.Collections.Generic;
using ValleRa.Math;

namespace ValleRa
{

public partial class MissionController
{
	/// <summary>
	/// Distance thresholds for spawn placement: GetSpawnDistance blends LongRange and MediumRange,
	/// GetSpawnHeading reverses enemies at or beyond LongRange, and GetSpawnAngle aims back toward
	/// the origin once the player is beyond MaxRange.
	/// </summary>
	public const double MinRange = 600;
	public const double ShortRange = 2000;
	public const double MediumRange = 2500;
	public const double LongRange = 4000;
	public const double MaxRange = 14000;

	/// <summary>
	/// Set to 1000 by SetupWaveMode and 333 by SetupBotMode.
	/// </summary>
	public double RewardScale;
	public double TotalTime;
	public bool IsOver;
	/// <summary>
	/// Gains 100 per primary kill and 50 per secondary kill.
	/// </summary>
	public int Score;
	public int TotalKills;
	public int Kills;
	public int SecondaryKills;
	/// <summary>
	/// Any nonzero value stops CheckCalmEnd from ending the mission.
	/// </summary>
	public int HoldCount;
	/// <summary>
	/// The non-bot spawn path runs only while fewer aircraft than this are active.
	/// </summary>
	int maxEnemies = 1;
	int maxBosses = 1; // max boss at once
	/// <summary>
	/// Ceiling that maxBosses can climb to through RegisterKill in wave mode.
	/// </summary>
	int maxBossesLimit = 1;
	public bool EndRequested;
	public k41h7698 Player;
	public k41h7698 CurrentEnemy;
	public bool CurrentEnemyReady;
	public double Assistance;
	public x10qm9wa Sound;
	public double Difficulty;
	public bool UseSettingsYear;
	public bool ResultFlagA;
	public bool ResultFlagB;
	public double FinalTime;
	public AircraftType FinalPlayerUnit;
	public List<f6e47232> Events;
	public u1197ex3 FirstEnemyType;
	public u1197ex3 SecondEnemyType;

	/// <summary>
	/// Elapsed time is TotalTime minus timer.n248l84g().
	/// </summary>
	wvij2qz2 timer;
	/// <summary>
	/// waveLimiter paces wave leaders, bossLimiter paces extra leaders while few aircraft are
	/// active, and followerLimiter paces members of a group.
	/// </summary>
	w95a6n7x waveLimiter;
	w95a6n7x bossLimiter;
	w95a6n7x followerLimiter;
	/// <summary>
	/// The non-bot spawn path opens once TotalKills reaches waveStartKills or elapsed time passes
	/// waveStartTime.
	/// </summary>
	double waveStartTime;
	int waveStartKills;
	int level;
	int mode;
	int waveIndex;
	int spawnCount;
	int maxGroupSize;
	/// <summary>
	/// Followers still to be spawned behind the current leader; zero or below ends the group.
	/// </summary>
	int groupRemaining;
	/// <summary>
	/// Lets PickVariant avoid returning the same variant twice in a row.
	/// </summary>
	int lastVariant;
	/// <summary>
	/// Recounted at each Update that does not end the mission, so CheckCalmEnd always sees the
	/// counts from the previous call.
	/// </summary>
	int activeAircraft;
	int activeOthers;
	List<k41h7698> units;
	/// <summary>
	/// -1 means no type was found.
	/// </summary>
	int primaryEnemyId;
	int secondaryEnemyId;
	/// <summary>
	/// Make AnnounceEnemy run once per role while set; neither Init nor Reset clears them.
	/// </summary>
	bool primaryAnnounced;
	bool secondaryAnnounced;
	z314t199 botManager;
	bool calmStarted;
	w95a6n7x calmTime;
	/// <summary>
	/// Key of the last registered event, used by IsNewEvent to drop repeats.
	/// </summary>
	int oldEventTime;
	WeaponData oldHero;
	u1197ex3 oldAlien;

	public MissionController() {
	h87890pk.b96021yw(); }

	/// <summary>
	/// Static, so the no-repeat rule in GetMissionName holds across all instances.
	/// </summary>
	private static int missionCount = 5;
	private static int lastMission = -1;

	/// <summary>
	/// Uses g3i2g4x1.ht4q94gr() when that gives a name; otherwise draws a number and bumps it past
	/// lastMission, wrapping to 1. Example: with lastMission 5, a draw of 5 becomes 6, wraps to 1,
	/// and yields "Mission01".
	/// </summary>
	public static string GetMissionName()
	{
		string mission = g3i2g4x1.ht4q94gr();
		if ( mission != null )
		{
			return mission;
		}

		int number = ValleRa.Math.Random.GetRandom(1, missionCount);
		if ( number == lastMission )
		{
			number += 1;
			if ( number > missionCount )
			{
				number = 1;
			}
		}

		lastMission = number;
		return "Mission" + number.ToString("00", System.Globalization.CultureInfo.InvariantCulture);
	}

	public void Init(int startLevel, int missionMode, AircraftType playerUnit)
	{
		level = startLevel;
		// Pulls the level halfway toward the unit's c29za9hj when that is higher. Example:
		// startLevel 4 with c29za9hj 10 gives (10 + 4) / 2 = 7.
		if ( playerUnit.c6729364 && playerUnit.c29za9hj > startLevel )
		{
			level = (playerUnit.c29za9hj + startLevel) / 2;
		}
		mode = missionMode;
		TotalTime = playerUnit.u08123kp;
		timer = new wvij2qz2(TotalTime);
		calmTime = new w95a6n7x(5.0);
		IsOver = false;
		units = new List<k41h7698>();
		Player = new k41h7698(playerUnit);
		Player.ks4npznl.n92z4wh9 = true;
		CurrentEnemy = null;
		CurrentEnemyReady = false;
		Assistance = 0.0;
		// Taken from the level before ClampLevel runs, and held to 5..30.
		Difficulty = Misc.Clamp(5.0, 30.0, level);
		// Must be set before ClampLevel and the mode setup, since both branch on it.
		UseSettingsYear = g3i2g4x1.c8lwi8tc(playerUnit);
		spawnCount = 0;
		waveIndex = 0;
		// Resets both ids to -1 and releases any botManager left from an earlier mission before a
		// new one can be created.
		ClearEnemyTypes();
		// Needs Player already built, since it reads Player.uti8u5sg.
		ClampLevel();

		switch (mode)
		{
		case 0:
			SetupWaveMode();
			break;
		case 1:
			SetupBotMode();
			break;
		}

		// Player goes into units only after setup; units then holds the player plus every enemy
		// spawned.
		units.Add(Player);

		Events = new List<f6e47232>();
		// Runs after ClampLevel and setup so it sees the final level.
		InitAssistance();
	}

	public void Reset() {
	Score = 0;
	TotalKills = 0;
	Kills = 0;
	SecondaryKills = 0;
	ResultFlagA = false;
	ResultFlagB = false;
	FinalTime = 0;
	HoldCount = 0;
	EndRequested = false;
	calmStarted = false;
	FirstEnemyType = null;
	SecondEnemyType = null;
	// Sound is created once and reused across missions until Finish drops it.
	if (Sound == null) {
		Sound = new x10qm9wa();
		Sound.ps6hj56n();
	} }

	public void AdvanceTimer(double deltaTime) {
		timer.aa63t3td(deltaTime);
	}

	public void Update(double deltaTime)
	{
		// Elapsed timer or a held calm ends the mission; the IsOver guard makes the sound call
		// happen once, passing whether any kill was made.
		if ( timer.qb4ck481() || CheckCalmEnd(deltaTime) )
		{
			if ( !IsOver )
			{
				Sound.ar6ibki9(TotalKills > 0);
				IsOver = true;
			}
		}
		else
		{
			activeOthers = 0;
			activeAircraft = 0;
			foreach ( k41h7698 unit in units )
			{
				if ( unit.y1jzj6x6() )
				{
					if ( unit.uti8u5sg != null )
					{
						activeAircraft++;
					}
					else
					{
						activeOthers++;
					}
				}
			}

			if ( CurrentEnemy == null )
			{
				// With a botManager present, the maxEnemies cap does not block entry here.
				if ( activeAircraft < maxEnemies || botManager != null )
				{
					bool spawn = false;
					bool spawnNew = false;
					if ( botManager != null )
					{
						// botManager gets the first chance; the limiter path is tried only if it
						// declines.
						spawn = botManager.s53mt94o();
					}
					if ( !spawn )
					{
						if ( TotalKills >= waveStartKills || GetElapsedTime() > waveStartTime )
						{
							// The boss limiter ticks only while few aircraft are active and is
							// restarted otherwise. On wave 1 it also waits until a primary kill
							// has been made.
							if ( activeAircraft <= maxBosses )
							{
								if ( !(waveIndex == 1 && Kills <= 0) )
								{
									if ( bossLimiter.r7cnv635(deltaTime) )
									{
										spawnNew = true;
									}
								}
							}
							else
							{
								bossLimiter.l58myx9u();
							}

							// The wave limiter ticks either way, so either limiter firing requests
							// a spawn.
							if ( waveLimiter.r7cnv635(deltaTime) )
							{
								spawnNew = true;
							}

							spawn = spawnNew;
						}
					}

					if ( spawn )
					{
						CurrentEnemy = null;
						if ( botManager != null )
						{
							CurrentEnemy = botManager.b6zdivir();
						}
						// SpawnEnemy runs only when a limiter fired, not when botManager asked but
						// returned nothing.
						if ( CurrentEnemy == null && spawnNew )
						{
							SpawnEnemy();
						}

						if ( CurrentEnemy != null )
						{
							units.Add(CurrentEnemy);
							CurrentEnemy.unsr6ye4 = PickVariant();

							if ( CurrentEnemy.uti8u5sg != null )
							{
								// Only aircraft get a health factor; the variant is picked first
								// because the factor depends on it.
								CurrentEnemy.r0a0zfz5 = GetHealthFactor(CurrentEnemy.unsr6ye4);

								// Example: factor 0.9 with x628j359 40 gives 0.9 * 0.6 = 0.54.
								if ( fyb60f0o.x628j359 > 0 )
								{
									CurrentEnemy.r0a0zfz5 *= (100 - fyb60f0o.x628j359) / 100.0;
								}

								// Capped at maxGroupSize - 1 followers. Example: maxGroupSize 2
								// gives at most 1; in bot mode below level 5 maxGroupSize is 0, so
								// the cap is -1 and the group closes on the next ready Update.
								if ( level == 0 )
								{
									groupRemaining = System.Math.Min(1 + waveIndex, maxGroupSize - 1);
								}
								else
								{
									groupRemaining = System.Math.Min(1 + waveIndex + ValleRa.Math.Random.GetRandom(3), maxGroupSize - 1);
								}
							}

							spawnCount++;
							// Followers and the release of CurrentEnemy both wait until
							// CurrentEnemyReady becomes true again.
							CurrentEnemyReady = false;
							followerLimiter.l58myx9u();
						}
					}
				}
			}
			else if ( CurrentEnemyReady )
			{
				if ( CurrentEnemy.uti8u5sg != null )
				{
					// Group finished: the wave advances and waveLimiter restarts its wait for the
					// next leader.
					if ( groupRemaining <= 0 )
					{
						CurrentEnemy = null;
						waveIndex++;
						waveLimiter.l58myx9u();
					}
					else if ( followerLimiter.r7cnv635(deltaTime) && activeAircraft < maxEnemies )
					{
						// The follower is built from the current enemy and placed 100 lower in z.
						// It gets a fresh variant, but its health factor is not recomputed.
						CurrentEnemy = new k41h7698(CurrentEnemy);
						units.Add(CurrentEnemy);
						CurrentEnemy.a2i8pql7.position.z -= 100.0;
						CurrentEnemy.unsr6ye4 = PickVariant();
						groupRemaining--;
						spawnCount++;
						CurrentEnemyReady = false;
						followerLimiter.l58myx9u();
					}
				}
				else
				{
					// A non-aircraft enemy has no followers, so it is released at once.
					CurrentEnemy = null;
				}
			}
		}
	}

	public void Finish()
	{
		// Read before Player is cleared on the next line.
		FinalPlayerUnit = Player.uti8u5sg;
		Player = null;
		CurrentEnemy = null;
		units = null;
		// Example: TotalTime 300 with the timer run past zero keeps FinalTime at 300.
		FinalTime = Misc.Clamp(0.0, TotalTime, GetElapsedTime());
		if ( Sound != null )
		{
			Sound.i83hz2z8();
			Sound = null;
		}
		ClearEnemyTypes();
	}

	public double GetElapsedTime() {
		return TotalTime - timer.n248l84g();
	}

	public string GetTimerText() {
		return timer.ToString();
	}

	public double GetTotalTime() { return TotalTime; }
	public double GetRemainingTime() { return timer.n248l84g(); }

	/// <summary>
	/// Example: without nc7324g8.nla503i4, level 0 gives 10 + 5 = 15, level 1 gives 11 and other
	/// levels give 5; with the flag the result is always 2.
	/// </summary>
	void InitAssistance()
	{
		Assistance = 0.0;
		if ( !nc7324g8.nla503i4 )
		{
			switch ( level )
			{
			case 0:
				Assistance = 10.0;
				break;
			case 1:
				Assistance = 6.0;
				break;
			}
		}

		if ( nc7324g8.nla503i4 )
		{
			Assistance += 2.0;
		}
		else
		{
			Assistance += 5.0;
		}
	}

	void ReduceAssistance()
	{
		// The start values are whole numbers, so repeated kills bring Assistance down to 1 and no
		// lower.
		if ( Assistance > 1.0 )
		{
			Assistance--;
		}
	}

	bool IsNewEvent(u1197ex3 alien, WeaponData hero, double time)
	{
		// Time is scaled by 10000 and rounded to an int. Very large times make Convert.ToInt32
		// throw OverflowException.
		int eventTime = System.Convert.ToInt32(time * 10000.0);
		// The stored key is replaced even when the event is a repeat, so only back-to-back
		// identical events are dropped.
		bool res = (oldAlien != alien || oldHero != hero || eventTime != oldEventTime);
		oldEventTime = eventTime;
		oldHero = hero;
		oldAlien = alien;
		return res;
	}

	public void RegisterKill(u1197ex3 alien, WeaponData hero)
	{
		double time = GetElapsedTime();
		if ( IsNewEvent(alien, hero, time) )
		{
			if ( Sound != null )
			{
				Sound.q2708826("spGK", 0.8);
			}
			TotalKills++;
			Kills++;
			Score += 100;
			ReduceAssistance();

			// From the third kill, each kill raises maxBosses by one up to maxBossesLimit.
			// Example: level 24 gives a limit of 4, a start of 2, then 3 and 4 on kills three and
			// four.
			if ( mode == 0 && Kills > 2 && maxBosses < maxBossesLimit )
			{
				maxBosses++;
			}

			f6e47232 entry = new f6e47232(time, f6e47232.p18e8469.j0q5xxnc, alien, hero);
			Events.Add(entry);
		}
	}

	public void RegisterSecondaryKill(u1197ex3 alien, WeaponData hero)
	{
		double time = GetElapsedTime();
		if ( IsNewEvent(alien, hero, time) )
		{
			if ( Sound != null )
			{
				Sound.q2708826("spTD", 0.4);
			}
			TotalKills++;
			SecondaryKills++;
			Score += 50;
			ReduceAssistance();
			f6e47232 entry = new f6e47232(time, f6e47232.p18e8469.mslko4l2, alien, hero);
			Events.Add(entry);
		}
	}

	/// <summary>
	/// Takes hero before alien, unlike the kill methods, and adds no score.
	/// </summary>
	public void RegisterLoss(WeaponData hero, u1197ex3 alien)
	{
		double time = GetElapsedTime();
		if ( IsNewEvent(alien, hero, time) )
		{
			f6e47232 entry = new f6e47232(time, f6e47232.p18e8469.n1756966, alien, hero);
			Events.Add(entry);
		}
	}

	public void RegisterCrash()
	{
		double time = GetElapsedTime();
		// With both objects null, crashes are told apart by time alone.
		if ( IsNewEvent(null, null, time) )
		{
			f6e47232 entry = new f6e47232(time, f6e47232.p18e8469.y146b53v, null, null);
			Events.Add(entry);
		}
	}

	void SetupWaveMode()
	{
		Player.r0a0zfz5 = 0.0;

		SelectEnemyTypes(Player.uti8u5sg);

		double altitude = 3000.0;
		Player.a2i8pql7.position = new ValleRa.Math.Vector3D(0.0, 0.0, altitude);
		double heading = ValleRa.Math.Random.GetRandom(Math.Angle.twoPi);
		ValleRa.Math.Angles3D angles = new ValleRa.Math.Angles3D(heading, 0.0, 0.0);
		Player.a2i8pql7.SetAngles(angles);

		// Example: level 10 gives 5 enemies, 2 bosses and group size 2; level 30 gives 6 enemies,
		// bosses capped to 2 with a limit of 4, and group size 4.
		maxEnemies = 2 + level / 3;
		if ( maxEnemies > 6 )
		{
			maxEnemies = 6;
		}
		maxBosses = 1 + level / 8;
		if ( maxBosses > 4 )
		{
			maxBosses = 4;
		}
		maxBossesLimit = maxBosses;
		if ( maxBosses > 2 )
		{
			maxBosses = 2;
		}
		maxGroupSize = 2 + level / 12;
		if ( maxGroupSize > 4 )
		{
			maxGroupSize = 4;
		}

		// Without x628j359 the wave delay is longer than the mission. Example: x628j359 40 gives
		// 90 - 30 = 60; 100 or more gives 15.
		double waveDelay = TotalTime + 10.0;
		if ( fyb60f0o.x628j359 > 0 )
		{
			waveDelay = Misc.Clamp(15.0, 90.0, 90.0 - 0.75 * fyb60f0o.x628j359);
		}
		if ( u7630jy9.k5978j9m(Player.uti8u5sg) )
		{
			maxEnemies += 2;
			maxBosses = 1;
			maxGroupSize = 2;
			waveDelay += 15.0;
			if ( waveDelay > 45.0 )
			{
				waveDelay = 45.0;
			}
		}

		RewardScale = 1000.0;
		waveLimiter = new w95a6n7x(waveDelay);
		bossLimiter = new w95a6n7x(4.0);
		// Advanced by 9.99999 once at setup, before any Update tick.
		bossLimiter.r7cnv635(9.99999);
		followerLimiter = new w95a6n7x(1.0);
		// Both zero, so the limiter path is open from the first Update.
		waveStartTime = 0.0;
		waveStartKills = 0;
	}

	void SpawnEnemy()
	{
		if ( Player != null )
		{
			// CurrentEnemy is assigned before GetSpawnDistance, which reads its uti8u5sg.
			AircraftType enemyUnit = PickEnemyUnit();
			if ( enemyUnit != null )
			{
				CurrentEnemy = new k41h7698(enemyUnit);
				CurrentEnemy.ks4npznl.d8x53828 = true;
				double angle = GetSpawnAngle();
				double distance = GetSpawnDistance(angle);
				ValleRa.Math.Vector2D offset;
				offset = new ValleRa.Math.Vector2D();
				offset.y = distance;
				// The bearing is measured from the player's velocity heading, with a random sign
				// on the offset angle.
				double heading = Player.ks4npznl.dilfau6q.velocity.GetHeadingAngle() + ToSignedRadians(angle);
				offset.RotateHeading(heading);
				ValleRa.Math.Vector3D position = new ValleRa.Math.Vector3D(offset.x, offset.y, GetSpawnAltitude(distance));
				CurrentEnemy.a2i8pql7.position = position + Player.ks4npznl.dilfau6q.position;
				double enemyHeading = GetSpawnHeading(heading, angle, distance);
				ValleRa.Math.Angles3D angles = new ValleRa.Math.Angles3D(enemyHeading, 0.0, 0.0);
				CurrentEnemy.a2i8pql7.SetAngles(angles);
			}
		}
	}

	double GetSpawnAngle()
	{
		// Returns degrees. Beyond MaxRange from the origin, it gives the origin's bearing relative
		// to the velocity heading; otherwise a random range. Example: wave 0 at level 12 gives
		// 0..12; wave 2 at level 5 gives 20..70.
		double distanceFromOrigin = Player.ks4npznl.dilfau6q.position.GetMagnitude();
		if ( distanceFromOrigin > MaxRange )
		{
			return (Player.ks4npznl.dilfau6q.position.GetHeadingAngle() - Player.ks4npznl.dilfau6q.velocity.GetHeadingAngle() + System.Math.PI) * Math.Angle.rad2Deg;
		}
		else
		{
			double minAngle = 0.0;
			double maxAngle = 180.0;
			if ( waveIndex == 0 )
			{
				maxAngle = Misc.Clamp(0, 30, level);
			}
			else
			{
				minAngle = Misc.Clamp(0, 90, 10 * waveIndex);
				maxAngle = Misc.Clamp(30, 180, minAngle + (10 * level));
			}
			return Random.GetRandomRange(minAngle, maxAngle);
		}
	}

	double GetSpawnDistance(double angle)
	{
		if ( waveIndex == 0 && level == 0 )
		{
			return 1250.0;
		}
		else
		{
			// waveFactor is 0 at wave 0 and reaches 1 from wave 5, blending long player ranges
			// toward LongRange. levelFactor blends toward the enemy's mo55yn90 up to level 30.
			double waveFactor = Misc.Clamp(0.0, 1.0, waveIndex / 5.0);
			double playerRange = Player.uti8u5sg.mo55yn90;
			if ( playerRange > LongRange )
			{
				playerRange = Misc.Interpolate(waveFactor, playerRange, LongRange);
			}
			double levelFactor = Misc.Clamp(0.0, 1.0, level / 30.0);
			double maxDistance = Misc.Interpolate(levelFactor, playerRange, CurrentEnemy.uti8u5sg.mo55yn90);
			if ( waveIndex == 0 )
			{
				return maxDistance;
			}
			else
			{
				// Wider angles draw minDistance from LongRange toward MediumRange. If that leaves
				// no room, minDistance itself is returned.
				double angleFactor = Misc.Clamp(0.0, 1.0, angle / 45.0);
				double minDistance = Misc.Interpolate(angleFactor, LongRange, MediumRange);
				if ( maxDistance <= minDistance )
				{
					return minDistance;
				}
				else
				{
					return Random.GetRandomRange(minDistance, maxDistance);
				}
			}
		}
	}

	double ToSignedRadians(double angle)
	{
		double radians = angle * Math.Angle.deg2Rad;
		if ( Random.CheckChance(50) )
		{
			return -radians;
		}
		return radians;
	}

	double GetSpawnHeading(double heading, double angle, double distance)
	{
		// Far spawns face opposite their placement bearing. Example: distance 3250, level 15, wave
		// 0 gives minTurn 1.0 and maxTurn 0.5, so minTurn is clamped to 0.4 and the turn is
		// ±(0.4..0.5)·PI.
		if ( distance >= LongRange )
		{
			return heading + System.Math.PI;
		}
		else
		{
			double minTurn = 0.0;
			double maxTurn = 1.0;
			if ( distance > MediumRange )
			{
				minTurn = (distance - MediumRange) / 1500.0 + System.Math.Min(0.5, level / 30.0);
			}

			if ( waveIndex != 0 )
			{
				if ( angle > 90.0 )
				{
					minTurn += 1.0;
				}
				else
				{
					minTurn += angle / 90.0;
				}
				minTurn += (waveIndex - 1) / 5.0;
			}
			else
			{
				maxTurn = Misc.Clamp(0.1, 1.0, level / 30.0);
			}

			minTurn = Misc.Clamp(0.0, maxTurn - 0.1, minTurn);
			double turn = Random.GetRandomRange(minTurn, maxTurn) * System.Math.PI;
			if ( Random.CheckChance(50) )
			{
				turn *= -1.0;
			}

			return heading + turn;
		}
	}

	double GetSpawnAltitude(double distance)
	{
		// Offset is relative to the player's z. Example: level 9 at distance 3000 draws from
		// -450..350; beyond LongRange the floor stays -100.
		if ( waveIndex == 0 && level == 0 )
		{
			return 0.0;
		}
		else
		{
			double maxAltitude = (level + 1) * 35;
			double minAltitude = -100.0;
			if ( distance <= LongRange )
			{
				minAltitude -= maxAltitude;
			}
			if ( maxAltitude > distance * 0.5 )
			{
				maxAltitude = distance * 0.5;
			}
			return Random.GetRandomRange(minAltitude, maxAltitude);
		}
	}

	/// <summary>
	/// Builds a variant from 0 to 4 in stages: a random pick, level and wave floors, a forced 4 on
	/// the fifth spawn, then a clamp and a step away from lastVariant. spawnCount is only
	/// incremented after this call, so 1 means the second spawn.
	/// </summary>
	h87890pk.p18e8469 PickVariant()
	{
		int variant = 0;
		int maxVariant = 4;

		if ( fyb60f0o.n2pk1762 > 0 )
		{
			if ( spawnCount > 0 || level >= 5 )
			{
				int roll = Random.GetRandom(100);
				if ( roll < 25 )
				{
					variant = Random.GetRandom(5);
				}
				else if ( roll < 50 )
				{
					variant = lastVariant + 1;
				}
				else if ( roll < 75 )
				{
					variant = level / 8;
				}
				else
				{
					variant = waveIndex / 3;
				}
			}

			if ( level > 0 && spawnCount == 1 )
			{
				int minVariant = 4;
				if ( level <= 1 )
				{
					minVariant = 2;
				}
				else if ( level == 2 )
				{
					minVariant = 3;
				}
				if ( variant < minVariant )
				{
					variant = minVariant;
				}
			}

			if ( !UseSettingsYear )
			{
				variant += 2;
			}
		}

		if ( spawnCount == 4 )
		{
			variant = maxVariant;
		}

		if ( fyb60f0o.vm7fzja7 )
		{
			variant = maxVariant;
		}

		if ( level < 5 )
		{
			if ( waveIndex == 0 || spawnCount < 5 )
			{
				if ( level <= 0 )
				{
					if ( variant >= (maxVariant - 1) )
					{
						variant = 0;
					}
				}
				else if ( variant >= maxVariant )
				{
					variant--;
				}
			}
		}
		else if ( waveIndex > 0 )
		{
			if ( level >= 20 )
			{
				if ( variant <= 1 )
				{
					variant = maxVariant;
				}
			}
			else if ( level >= 15 )
			{
				if ( variant <= 1 )
				{
					variant = 2;
				}
			}
			else if ( level >= 10 )
			{
				if ( variant == 0 )
				{
					variant++;
				}
			}
		}

		variant = Misc.Clamp(0, maxVariant, variant);
		// Repeats step up from level 5 unless already at 4; below level 5 they step down unless
		// already at 0.
		if ( variant == lastVariant )
		{
			if ( level >= 5 )
			{
				if ( variant < maxVariant )
				{
					variant += 1;
				}
				else
				{
					variant -= 1;
				}
			}
			else if ( variant > 0 )
			{
				variant -= 1;
			}
			else
			{
				variant += 1;
			}
		}

		lastVariant = variant;
		return (h87890pk.p18e8469)variant;
	}

	double GetHealthFactor(h87890pk.p18e8469 variant)
	{
		// Only the three listed variants get reduced health; every other value keeps 1.0.
		double factor = 1.0;
		switch (variant)
		{
		case h87890pk.p18e8469.vz8nlfvu:
			factor = 0.4;
			break;
		case h87890pk.p18e8469.uev87693:
			factor = 0.7;
			break;
		case h87890pk.p18e8469.h46oz7jz:
			factor = 0.9;
			break;
		}

		return factor;
	}

	AircraftType PickEnemyUnit()
	{
		int enemyId = -1;
		AircraftType enemyUnit = null;
		if ( waveIndex != 0 && secondaryEnemyId != -1 )
		{
			// Example: wave 2 at level 3 gives a 50 percent chance of the secondary type; the
			// chance is held to 20..80.
			int chance = Misc.Clamp(20, 80, 10 * (waveIndex + level));
			if ( Random.CheckChance(chance) )
			{
				enemyId = secondaryEnemyId;
			}
			else
			{
				enemyId = primaryEnemyId;
			}
		}
		else
		{
			enemyId = primaryEnemyId;
		}

		if ( enemyId != -1 )
		{
			enemyUnit = sxc1ihj3.cvsv677p(enemyId);
			if ( enemyUnit != null )
			{
				// When both ids are equal the primary branch wins, so the secondary flag stays
				// unset.
				if ( enemyId == primaryEnemyId )
				{
					if ( !primaryAnnounced )
					{
						AnnounceEnemy(enemyUnit);
						primaryAnnounced = true;
					}
				}
				else if ( enemyId == secondaryEnemyId && !secondaryAnnounced )
				{
					AnnounceEnemy(enemyUnit);
					secondaryAnnounced = true;
				}
			}
		}

		return enemyUnit;
	}

	void AnnounceEnemy(u1197ex3 alien)
	{
		// Keeps the first two distinct types, yet logs an event on every call.
		if ( FirstEnemyType == null )
		{
			FirstEnemyType = alien;
		}
		else if ( SecondEnemyType == null && FirstEnemyType != alien )
		{
			SecondEnemyType = alien;
	}

		double time = GetElapsedTime();
		f6e47232 entry = new f6e47232(time, f6e47232.p18e8469.xvrco9o4, alien, null);
		Events.Add(entry);
	}

	void SelectEnemyTypes(AircraftType playerUnit)
	{
		int year = GetYear(playerUnit);
		// Each id tries its first lookup and falls back to a second one when that returns -1, but
		// only when UseSettingsYear is false.
		List<k3xs0is5.vw7djewh> candidates = g3i2g4x1.k8mc6l70.qtoil4br(playerUnit, year);

		if ( !UseSettingsYear )
		{
			secondaryEnemyId = m7fz3230.r3w972q2(playerUnit, candidates);
			if ( secondaryEnemyId == -1 )
			{
				secondaryEnemyId = m7fz3230.m41w891v(playerUnit, year, candidates);
			}
			primaryEnemyId = m7fz3230.d8n9ne0e(playerUnit, candidates, secondaryEnemyId);
			if ( primaryEnemyId == -1 )
			{
				primaryEnemyId = m7fz3230.h0466d7v(playerUnit, year, candidates, secondaryEnemyId);
			}
		}
		else
		{
			secondaryEnemyId = m7fz3230.m41w891v(playerUnit, year, candidates);
			primaryEnemyId = m7fz3230.h0466d7v(playerUnit, year, candidates, secondaryEnemyId);
		}

		// The type with the larger pec09tgt becomes secondary. If only one id was found, both ids
		// take it; if neither was, both stay -1.
		if ( primaryEnemyId != -1 && secondaryEnemyId != -1 )
		{
			if ( sxc1ihj3.cvsv677p(primaryEnemyId).pec09tgt > sxc1ihj3.cvsv677p(secondaryEnemyId).pec09tgt )
			{
				int swap = secondaryEnemyId;
				secondaryEnemyId = primaryEnemyId;
				primaryEnemyId = swap;
			}
		}
		else if ( primaryEnemyId == -1 )
		{
			primaryEnemyId = secondaryEnemyId;
		}
		else
		{
			secondaryEnemyId = primaryEnemyId;
		}
	}

	void ClampLevel()
	{
		if ( !UseSettingsYear )
		{
			// Example: nx923ph0() returning 6 raises any level below 7 to 7.
			int minLevel = 4 + Player.uti8u5sg.nx923ph0() / 2;
			if ( level < minLevel )
			{
				level = minLevel;
			}
		}

		if ( level > 30 )
		{
			level = 30;
		}
	}

	void SetupBotMode()
	{
		Player.r0a0zfz5 = 0.5;

		botManager = new z314t199();

		int year = GetYear(Player.uti8u5sg);
		botManager.y0n82891(Player.uti8u5sg, year, level);

		double altitude = 1000.0 + Random.GetRandom(333.0);
		double distance = 4000.0 * (1.0 + Random.GetRandom(0.5));
		if ( xqh04ps6.ouk06bo6(Player.uti8u5sg) )
		{
			distance = ShortRange * 4.0;
		}
		double heading = Random.GetRandom(System.Math.PI * 2);
		ValleRa.Math.Angles3D angles = new ValleRa.Math.Angles3D(heading, 0.0, 0.0);
		Player.a2i8pql7.SetAngles(angles);
		// Places the player distance away from the origin, opposite its heading. Example: heading
		// 0 gives (0, -distance).
		Player.a2i8pql7.position = new ValleRa.Math.Vector3D(-(distance * System.Math.Sin(heading)), -(distance * System.Math.Cos(heading)), altitude);

		botManager.a27bvq6p = 10 + System.Math.Min(fyb60f0o.r211ky64 * 2, 10);
		botManager.w0d6yjm8 = 0;
		botManager.kk9796k1 = 0;

		if ( fyb60f0o.oq42s16g >= 2 || fyb60f0o.n2pk1762 >= 10 || level >= 1 )
		{
			botManager.w0d6yjm8 = 2 + fyb60f0o.x628j359 / 15;
			if ( botManager.w0d6yjm8 > 8 )
			{
				botManager.w0d6yjm8 = 8;
			}
		}

		if ( level >= 2 )
		{
			botManager.kk9796k1 = 1 + fyb60f0o.x628j359 / 30;
			if ( botManager.kk9796k1 > 4 )
			{
				botManager.kk9796k1 = 4;
			}
		}

		// Keeps the three counts at 20 or less in total. Example: r211ky64 3, x628j359 60 and
		// level 3 give 16, 6 and 3, so the first becomes 11.
		botManager.a27bvq6p = System.Math.Min(botManager.a27bvq6p, 20 - botManager.w0d6yjm8 - botManager.kk9796k1);
		maxBosses = 0;
		maxEnemies = 0;
		maxGroupSize = 0;
		// Below level 5 the limiter path is held off by a late start time and a 99-kill threshold.
		double waveDelay = TotalTime + 10.0;
		waveStartTime = TotalTime + 10.0;
		waveStartKills = 99;

		if ( level >= 5 )
		{
			SelectEnemyTypes(Player.uti8u5sg);

			if ( level < 20 )
			{
				secondaryEnemyId = -1;
			}
			else
			{
				// At level 20 and above the later-year type replaces the primary one, and only one
				// type is used.
				primaryEnemyId = secondaryEnemyId;
				secondaryEnemyId = -1;
			}

			maxEnemies = level / 5;
			if ( maxEnemies > 4 )
			{
				maxEnemies = 4;
			}
			maxBosses = 1;
			if ( level >= 30 )
			{
				maxBosses = 2;
			}
			maxBossesLimit = maxBosses;
			maxGroupSize = 1;
			if ( level >= 8 )
			{
				maxGroupSize = 2 + level / 15;
			}
			if ( maxGroupSize > 4 )
			{
				maxGroupSize = 4;
			}

			waveDelay = Misc.Clamp(60.0, 160.0, 160.0 - fyb60f0o.x628j359);
			// Example: x628j359 50 opens the limiter path at 0.6 of TotalTime.
			waveStartTime = TotalTime * (0.9 - 0.006 * fyb60f0o.x628j359);
			waveStartKills = 7 - level / 5;
		}

		RewardScale = 333.0;
		waveLimiter = new w95a6n7x(waveDelay);
		bossLimiter = new w95a6n7x(4.0);
		followerLimiter = new w95a6n7x(1.0);
		// Called last, after every count has been set.
		botManager.d33i0521();
	}

	int GetYear(AircraftType unit)
	{
		int year = fyb60f0o.r1q73t6d;

		if ( !UseSettingsYear )
		{
			int minYear = unit.pec09tgt;
			if ( level >= 30 )
			{
				minYear++;
			}
			// Example: pec09tgt 1965, uw0oe8z6 1975 and level 15 give a span of 3, so the draw is
			// 1965..1968, then clamped to 1954..1992.
			int yearSpan = System.Math.Min(unit.uw0oe8z6 - unit.pec09tgt, level / 5);
			if ( yearSpan < 2 )
			{
				yearSpan = 2;
			}
			year = Random.GetRandomRange(minYear, minYear + yearSpan);
			year = Misc.Clamp(1954, 1992, year);
		}

		return year;
	}

	bool CheckCalmEnd(double deltaTime) {
	bool calm = false;
	// Ends the mission once a calm state has lasted through calmTime. Calm means an end request,
	// or outside mode 0 nothing active, after 15 elapsed with HoldCount zero. Any break restarts
	// the wait.
	if ( GetElapsedTime() > 15.0 && HoldCount == 0 )
	{
		if ( EndRequested )
		{
			calm = true;
		}
		else if ( mode != 0 && activeAircraft == 0 && activeOthers == 0 )
		{
			calm = true;
		}
	}

	if ( calm )
	{
		if ( !calmStarted )
		{
			calmStarted = true;
			calmTime.l58myx9u();
		}
		if ( calmTime.r7cnv635(deltaTime) )
		{
			return true;
		}
	}
	else
	{
		calmStarted = false;
	}
	return false;
}

	void ClearEnemyTypes()
	{
		primaryEnemyId = -1;
		secondaryEnemyId = -1;
		if ( botManager != null )
		{
			// The old manager gets th01w9e0 before the reference is dropped.
			botManager.th01w9e0();
		}
		botManager = null;
	}
}

}
