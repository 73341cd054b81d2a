using System.IO;
using System.Linq;
using UnityEngine;
using ValleRa.Physics;
using ValleRaPlayer;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>
	/// Combat in the flight scene as the player runs it: started from the main menu, the player's gun and missile
	/// against an enemy the mission sends, and a ground unit's fire at the player.
	/// </summary>
	public class CombatTests
	{
		/// <summary>Boots the game, starts the flight in that aircraft (null: the first one) and runs it until the player flies.</summary>
		private static FlightEngine StartFlight(Host host, string aircraft)
		{
			Assert.True(host.Start(Scenes.First));
			Assert.True(host.RunUntilScene("MainScreen", 600));
			host.Run(40);
			if (aircraft != null)
			{
				GameSettings.playerAircraftIndex = sxc1ihj3.c65dj7tj(aircraft);
			}
			Tap("startIcon");
			// The flight scene loads over several frames, and until then the engine or its player
			// frame is null. Both are checked each frame, and 400 frames bound the wait.
			for (int frame = 0; frame < 400 && (tu01pcmf.p19f46n8 == null || tu01pcmf.p19f46n8.playerFrame == null); frame++)
			{
				host.Run(1);
			}
			Assert.NotNull(tu01pcmf.p19f46n8.playerFrame);
			host.Run(10);
			return tu01pcmf.p19f46n8;
		}

		private static void Tap(string texture)
		{
			// Last, so a texture drawn more than once in a frame is tapped where it was drawn
			// last.
			GuiDraw button = EngineHost.Drawn.Last(d => d.texture == texture);
			EngineHost.Tap(button.rect.center.x, button.rect.center.y);
		}

		/// <summary>The mission sends a unit (as MissionController.SpawnEnemy and the ground spawner make one), that far
		/// ahead of the player; the flight engine puts it into the scene.</summary>
		private static void SendEnemy(Host host, FlightEngine engine, k41h7698 unit, double distance)
		{
			RigidBody player = engine.playerFrame;
			unit.ks4npznl.d8x53828 = true;
			// Placed along the player's J axis, which CoreTests shows is the body's forward axis,
			// so the distance is how far ahead of the nose the unit sits.
			unit.a2i8pql7.position = player.position + distance * player.GetOrientationVectorJ();
			unit.a2i8pql7.SetOrientation(player.GetOrientation());
			engine.currentMission.CurrentEnemy = unit;
			// Cleared so the flight engine takes up the unit as it does one the mission sends; the
			// two frames give it time to put the unit into the scene.
			engine.currentMission.CurrentEnemyReady = false;
			host.Run(2);
		}

		/// <summary>An enemy MiG-17F that far ahead, flying as the player flies.</summary>
		private static AircraftObject SendMiG(Host host, FlightEngine engine, double distance)
		{
			SendEnemy(host, engine, new k41h7698(sxc1ihj3.s1b6zns0("MiG-17F")), distance);
			// Single: the player and this enemy must be the only aircraft, so a leftover aircraft
			// fails here.
			AircraftObject enemy = engine.aircraftList.Single(a => a != engine.playerAircraft);
			// With the player's velocity the gap stays near the distance it was sent at while the
			// gun or seeker works.
			enemy.valleRa_BaseBody.SetVelocity(engine.playerFrame.velocity);
			return enemy;
		}

		/// <summary>A veteran crew of that ground unit that far ahead of the player, who flies at that height.</summary>
		private static k41h7698 SendVeteranCrew(Host host, FlightEngine engine, string name, double distance, double height)
		{
			engine.playerFrame.position.z = height;
			k41h7698 unit = new k41h7698(k96g952r.m9izmcdp(k96g952r.dch5igxu(name)));
			unit.unsr6ye4 = (h87890pk.p18e8469)3;
			SendEnemy(host, engine, unit, distance);
			return unit;
		}

		[Fact]
		public void GunBurst_AtAnEnemyAhead_HitsAndDestroysIt_AndTheMissionScoresTheKill()
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host, null);
			AircraftObject enemy = SendMiG(host, engine, 300.0);

			GuiDraw gun = EngineHost.Drawn.Last(d => d.texture == "HUD_WeaponGunTex");
			// Held for 30 frames, then 50 more frames for the rounds to cover 300 m and the kill
			// to be scored.
			EngineHost.Hold(gun.rect.center.x, gun.rect.center.y, 30);
			host.Run(50);

			Assert.True(enemy.IsDestroyed());
			Assert.DoesNotContain(enemy, engine.aircraftList);
			Assert.Equal(1, engine.currentMission.Kills);
			Assert.Equal(100, engine.currentMission.Score);
			f6e47232 kill = engine.currentMission.Events.Single(e => e.ez59q959 == f6e47232.p18e8469.j0q5xxnc);
			// The kill is credited to the weapon of the player's first station, not to the
			// aircraft.
			Assert.Equal(engine.playerAircraft.bombDropData[0].jr211x1p, kill.fa98en54);
		}

		[Fact]
		public void Missile_LaunchedAtALockedEnemy_FliesToItAndDestroysIt()
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host, "F-4E");
			AircraftObject enemy = SendMiG(host, engine, 1500.0);

			// the seeker locks on, then the missile button fires
			for (int frame = 0; frame < 200 && !EngineHost.Drawn.Any(d => d.text == "99%"); frame++)
			{
				host.Run(1);
			}
			Tap("HUD_WeaponSRMTex");
			host.Run(10);
			MissileObject missile = engine.missileList.Single(m => m.mIsPlayerMissile);
			Assert.Same(enemy, missile.mTargetAircraft);

			for (int frame = 0; frame < 400 && !enemy.IsDestroyed(); frame++)
			{
				host.Run(1);
			}

			Assert.True(enemy.IsDestroyed());
			Assert.DoesNotContain(missile, engine.missileList);
			Assert.Equal(1, engine.currentMission.Kills);
			// A missile kill names the missile's definition as its weapon.
			Assert.Same(missile.mDefinition, engine.currentMission.Events.Single(e => e.ez59q959 == f6e47232.p18e8469.j0q5xxnc).fa98en54);
		}

		[Theory]
		[InlineData("ZPU-2", 1500.0, 60.0)]
		[InlineData("SA-8L", 5000.0, 1000.0)]
		public void GroundUnit_WithThePlayerInRange_FiresAndHitsHim(string name, double distance, double height)
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host, null);
			// an AAA gun (the player low), a SAM launcher
			k41h7698 unit = SendVeteranCrew(host, engine, name, distance, height);
			Assert.Contains(engine.groundObjList, g => g.groundInfo == unit);

			// it has turned onto him and hit him within 20 s
			System.Func<f6e47232, bool> hitByIt = e => e.ez59q959 == f6e47232.p18e8469.n1756966 && e.tzwd456w == unit.oua06kq2;
			// 1000 frames bound the wait for the first hit event that matches this unit.
			for (int frame = 0; frame < 1000 && !engine.currentMission.Events.Any(hitByIt); frame++)
			{
				host.Run(1);
			}

			// A unit carries a gun or a missile; when both are set the gun is the one the hit must
			// name.
			WeaponData weapon = unit.oua06kq2.gun ?? (WeaponData)unit.oua06kq2.missile;
			Assert.Same(weapon, engine.currentMission.Events.First(hitByIt).fa98en54);
		}

		[Fact]
		public void AntiAircraftGun_FiringAtThePlayer_ShootsHimDown_ByTheRoundsCalibreAgainstHisArmour()
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host, null);
			SendVeteranCrew(host, engine, "ZPU-2", 1500.0, 60.0);

			Assert.True(host.RunUntilScene("DebriefScreen", 1500));
			Assert.True(engine.currentMission.playerWasShotDown);
		}

		[Theory]
		[InlineData("PT-76")]
		[InlineData("M48A2")]
		public void GunHits_OnALightOrHeavyTank_DestroyIt_ByTheRoundsCalibre(string name)
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host, null);
			k41h7698 unit = new k41h7698(k96g952r.m9izmcdp(k96g952r.dch5igxu(name)));
			SendEnemy(host, engine, unit, 3000.0);
			GroundObject tank = engine.groundObjList.Single(g => g.groundInfo == unit);

			// the player's 12.7 mm rounds hit it, as BulletObject hands each hit on: 38 % (light), 6 % (heavy) a hit
			GunData gun = (GunData)engine.playerAircraft.bombDropData[0].jr211x1p;
			// 300 hits bound the loop. Even at 6 % a hit, the chance that 300 hits all fail is
			// about 0.94^300, near 1e-8.
			for (int hit = 0; hit < 300 && !tank.IsCrashed(); hit++)
			{
				// The engine's hit handler is called directly, so no round has to fly to the tank.
				engine.vu5976u6(tank, gun, engine.playerAircraft.ybeym3ct, ValleRa.Math.Vector3D.ZeroVector());
			}

			Assert.True(tank.IsCrashed());
			// A ground unit counts as a secondary kill, not under Kills.
			Assert.Equal(1, engine.currentMission.SecondaryKills);
		}
	}
}
