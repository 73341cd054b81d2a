using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ValleRa.Math;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The mission rules (MissionController) run as the flight scene runs them, and the awards after a mission.</summary>
	public class MissionTests
	{
		/// <summary>
		/// Each step is 0.05 s, so one second of flight is 20 steps.
		/// </summary>
		private const float Step = 0.05f;

		/// <summary>Fresh progress in the campaign that the title screen starts, at the year given, and no flight.</summary>
		private static void StartCampaign(int year)
		{
			EngineHost.PrefsPath = Path.Combine(Directory.CreateTempSubdirectory("prefs").FullName, "PlayerPrefs.txt");
			EngineHost.Reset();
			GameBase.ResetSaveData();
			// These statics outlive the test that set them, so each test clears them.
			Target_SpawnPoints.clear();
			GameState.lastResult = null;
			GameState.IsPaused = false;
			CampaignMgr.Select("Attack1");
			CampaignMgr.StartNewCampaign();
			// StartNewCampaign sets the campaign's own year, so the test's year is set after it.
			GameBase.campaignYear = year;
		}

		/// <summary>The mission that FlightEngine.Start loads for the player's aircraft, started as its Update starts it.</summary>
		private static MissionController LoadMission(string aircraft, int rank)
		{
			GameSettings.playerAircraftIndex = sxc1ihj3.c65dj7tj(aircraft);
			GameBase.rank = rank;
			MissionController mission = GameState.LoadMission();
			mission.StartMission();
			return mission;
		}

		/// <summary>
		/// Runs the flight's mission for a while as FlightEngine does each frame: the clock (FixedStep), the voice queue and
		/// the unit due to spawn (Update: created, then marked placed), the rules (LateStep). Returns the most enemy units
		/// alive at once.
		/// </summary>
		private static int Fly(double seconds, List<k41h7698> placed)
		{
			MissionController mission = GameState.lastResult;
			int mostAlive = 0;
			for (double time = 0.0; time < seconds; time += Step)
			{
				GameState.FixedStep(Step);
				mission.missionComputer.RunPipelines(Step);
				// A unit that is due and not yet placed is created, recorded once, and then marked
				// placed, as Update does.
				if (mission.nextAircraft != null && !mission.respawnNextAircraft)
				{
					mission.nextAircraft.DestroyMessenger();
					placed.Add(mission.nextAircraft);
					mission.respawnNextAircraft = true;
				}
				GameState.LateStep(Step);
				// Counts only the placed units that are still alive.
				mostAlive = System.Math.Max(mostAlive, placed.FindAll(unit => unit.y1jzj6x6()).Count);
			}
			return mostAlive;
		}

		/// <summary>A target spawn point of the flight scene (a Target_SpawnPoint object), at Unity x, z.</summary>
		private static void SpawnPoint(string type, float x, float z)
		{
			GameObject point = new GameObject(type);
			point.transform.position = new Vector3(x, 0f, z);
			point.AddComponent<Target_SpawnPoint>().SpawnType = type;
		}

		private static int CountOf(List<k41h7698> units, GroundObjectData.GroundObjectClass kind)
		{
			return units.FindAll(unit => unit.groundObject != null && unit.groundObject.objectClass == kind).Count;
		}

		[Fact]
		public void WaveMission_SpawnsEnemiesUpToItsLimit_ScoresAKill_AndEndsWhenItsTimeRunsOut()
		{
			StartCampaign(1968);
			AircraftType aircraft = sxc1ihj3.s1b6zns0("F-4E");
			MissionController mission = new MissionController();
			mission.Init(0, 0, aircraft);
			GameState.lastResult = mission;
			mission.StartMission();
			List<k41h7698> placed = new List<k41h7698>();

			// a beginner meets a pair of fighters, never more at once
			Assert.Equal(2, Fly(20.0, placed));
			Assert.Equal(2, placed.Count);
			Assert.All(placed, enemy => Assert.True(enemy.acType.generated));

			k41h7698 shotDown = placed[0];
			shotDown.ks4npznl.q7y2865m = true;
			mission.AircraftHit(shotDown.acType, aircraft.j0q9724d(0));
			// Two hits make one kill, worth 100.
			mission.AircraftHit(shotDown.acType, aircraft.j0q9724d(0));
			Assert.Equal(100, mission.Score);
			Assert.Equal(1, mission.Kills);

			// the next enemy takes the place of the one shot down; the clock stands while the flight is paused
			Assert.Equal(2, Fly(20.0, placed));
			Assert.Equal(3, placed.Count);
			// This is a static, so it is cleared again after the paused stretch.
			tu01pcmf.r36n7b2p = true;
			double remaining = mission.GetRemainingTime();
			Fly(30.0, placed);
			Assert.Equal(remaining, mission.GetRemainingTime());
			tu01pcmf.r36n7b2p = false;
			Assert.False(mission.missionComplete);

			// 40 s have counted so far (20 + 20; the paused 30 did not), plus 1 s to pass the end.
			Fly(aircraft.u08123kp - 40.0 + 1.0, placed);
			Assert.True(mission.missionComplete);
			mission.EndMission();
			// FinalTime is the full mission time, not the time flown past its end.
			Assert.Equal(aircraft.u08123kp, mission.FinalTime);
			Assert.Same(aircraft, mission.FinalPlayerUnit);
		}

		[Fact]
		public void KillMessage_IsHeardAfterItsDelay()
		{
			StartCampaign(1968);
			MissionController mission = LoadMission("F-4E_atg", 0);
			x10qm9wa voice = mission.missionComputer;
			// The two start lines come in queue order.
			Assert.Equal("spS0", voice.sdei11x2());
			Assert.Equal("spS1", voice.sdei11x2());

			mission.RegisterKill(sxc1ihj3.s1b6zns0("MiG-21F"), null);
			// Nothing is heard at 0.5 s and the kill line is heard by 1.0 s, so the delay lies
			// between the two.
			voice.RunPipelines(0.5f);
			Assert.Null(voice.sdei11x2());
			voice.RunPipelines(0.5f);
			Assert.Equal("spGK", voice.sdei11x2());
		}

		[Fact]
		public void GroundAttack_PlacesItsTargetGroupAaaAndSamSiteAtTheScenesSpawnPoints()
		{
			StartCampaign(1970);
			SpawnPoint("TGT", 0f, 0f);
			SpawnPoint("AAA", 100f, 0f);
			SpawnPoint("SAM", 0f, 300f);
			// One frame so the spawn points exist in the scene before the mission looks them up.
			EngineHost.Frame();
			LoadMission("F-4E_atg", 2);
			List<k41h7698> placed = new List<k41h7698>();
			Fly(10.0, placed);

			// ten targets less one for the SAM site, two AAA guns (an escort may be a radar instead), a SAM site
			Assert.Equal(9, CountOf(placed, GroundObjectData.GroundObjectClass.Vehicle));
			Assert.InRange(CountOf(placed, GroundObjectData.GroundObjectClass.AntiAircraftGun), 2, 5);
			Assert.InRange(CountOf(placed, GroundObjectData.GroundObjectClass.MissileSite), 1, 8);
			// The first unit is placed at the TGT point, the origin.
			Assert.Equal(0.0, placed[0].pos.position.GetMagnitude(), 6);
			foreach (k41h7698 unit in placed)
			{
				// The SAM point at Unity (0, 0, 300) is expected at (0, 3000, 0) in mission
				// coordinates.
				Vector3D fromSam = unit.pos.position - new Vector3D(0.0, 3000.0, 0.0);
				Assert.True(unit.pos.position.GetMagnitude() < 1500.0 || fromSam.GetMagnitude() < 300.0, unit.groundObject.w644g5m0);
			}
		}

		[Fact]
		public void GroundAttackSpawner_WithNoAaaOrdered_KeepsTheTargetGroupsEscortNearItsTargets()
		{
			StartCampaign(1970);
			SpawnPoint("TGT", 0f, 0f);
			SpawnPoint("SAM", 0f, 300f);
			EngineHost.Frame();
			z314t199 spawner = new z314t199();
			spawner.y0n82891(sxc1ihj3.s1b6zns0("F-4E_atg"), 1970, 5);
			spawner.a27bvq6p = 4;
			spawner.w0d6yjm8 = 0;
			spawner.kk9796k1 = 1;
			spawner.d33i0521();

			// the three targets, then the escort that follows them, which may be the bonus radar
			for (int i = 0; i < 4; i++)
			{
				// The first four units all lie within 1500 of the target point.
				Assert.InRange(spawner.b6zdivir().pos.position.GetMagnitude(), 0.0, 1500.0);
			}
		}

		[Fact]
		public void Awards_AfterEightKills_KeepTheMedalTheFinishedCampaignAndTheHighScore()
		{
			StartCampaign(1993);
			GameBase.experience = 100;
			a7gwo3h4.SignedIn = true;
			MissionController mission = LoadMission("F-4E", 0);
			for (int kill = 0; kill < 8; kill++)
			{
				// One second of flight between kills.
				GameState.FixedStep(1f);
				mission.AircraftHit(sxc1ihj3.s1b6zns0("MiG-21F"), null);
			}
			mission.EndMission();
			cpv7615k.kmp2s7g3();
			a7gwo3h4.SignedIn = false;

			// medal001 (USAF, eight air kills) is the first medal bit, Attack1 the third campaign bit
			Assert.Equal(1, GameBase.rewardFlags & 1);
			Assert.Equal(4, GameBase.eventFlags & 4);
			// Eight kills of 100 points each give 800.
			Assert.Equal(800, GameSettings.GetInt("HighScore2"));
		}
	}
}
