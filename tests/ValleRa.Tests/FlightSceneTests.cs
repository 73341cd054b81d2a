using System.IO;
using System.Linq;
using UnityEngine;
using ValleRaPlayer;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The flight scene (FlightEngine with AircraftObject, the chase camera, sounds and effects) as the player
	/// starts it from the main menu and flies it by the tilt of the device.</summary>
	public class FlightSceneTests
	{
		/// <summary>The device as the player holds it when the flight starts (top tilted towards the player by 45 degrees),
		/// then tilted: top further towards the player (pull) or away (push), or rolled right.</summary>
		private static readonly Vector3 Held = new Vector3(0f, -0.707f, -0.707f);

		/// <summary>
		/// Each tilt is close to a unit vector: 0.707² + 0.707² ≈ 1.0, and 0.87² + 0.5² ≈ 1.0. Only
		/// the split between y and z moves the top towards or away from the player.
		/// </summary>
		private static readonly Vector3 Pull = new Vector3(0f, -0.87f, -0.5f);

		private static readonly Vector3 Push = new Vector3(0f, -0.5f, -0.87f);

		/// <summary>
		/// 0.34² + 2 · 0.66² ≈ 0.99; the x part is what rolls the aircraft right.
		/// </summary>
		private static readonly Vector3 RollRight = new Vector3(0.34f, -0.66f, -0.66f);

		/// <summary>Starts the game on fresh saves, taps start in the main menu and runs until the player's aircraft flies.</summary>
		private static FlightEngine StartFlight(Host host)
		{
			Assert.True(host.Start(Scenes.First));
			Assert.True(host.RunUntilScene("MainScreen", 500));
			host.Run(60);
			// the hangar shows the selected aircraft, set up for display
			Assert.Contains(EngineHost.Objects(), o => o.GetComponent<AircraftObject>() != null && o.GetComponent<AircraftObject>().isReady);
			// Set before the tap, so the device already reads Held when the flight begins.
			EngineHost.SetTilt(Held);
			GuiDraw start = EngineHost.Drawn.First(d => d.texture == "startIcon");
			EngineHost.Tap(start.rect.center.x, start.rect.center.y);
			for (int i = 0; i < 300 && !host.Scene.StartsWith("Mission"); i++)
			{
				host.Run(1);
			}
			// The flight can load any of Mission01 to Mission05.
			Assert.Matches("^Mission0[1-5]$", host.Scene);
			host.Run(5);
			FlightEngine engine = GameState.flightEngine;
			Assert.NotNull(engine.playerAircraft);
			Assert.True(engine.playerAircraft.isReady);
			return engine;
		}

		[Fact]
		public void Flight_StartedFromTheMainMenu_FliesThePlayersAircraftByTheTilt_PullingClimbsAndSlowsAndRollingTurns()
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host);
			AircraftObject player = engine.playerAircraft;

			// 50 frames in the held position let the aircraft settle before the altitude, speed
			// and heading are taken as the baseline.
			EngineHost.SetTilt(Held);
			host.Run(50);
			// the engine sounds
			Assert.True(player.GetComponent<AudioSource>().isPlaying);
			double altitude = player.rigidBody.position.z;
			double speed = player.controller.d523yj8r;
			double heading = player.rigidBody.GetYawAngle();

			EngineHost.SetTilt(Pull);
			host.Run(150);
			Assert.True(player.rigidBody.position.z > altitude + 100.0, "altitude " + altitude + " -> " + player.rigidBody.position.z);
			Assert.True(player.controller.d523yj8r < speed, "speed " + speed + " -> " + player.controller.d523yj8r);

			EngineHost.SetTilt(RollRight);
			host.Run(100);
			// Back to Held for 100 frames, so the heading change measured includes the roll-out.
			EngineHost.SetTilt(Held);
			host.Run(100);
			// Normalize wraps the difference, so a turn across plus or minus π is measured the
			// short way round.
			double turned = System.Math.Abs(ValleRa.Math.Angle.Normalize(player.rigidBody.GetYawAngle() - heading));
			Assert.True(turned > 0.2, "heading change " + turned);
			Assert.True(EngineHost.Errors.Count == 0, string.Join("\n", EngineHost.Errors));
		}

		[Fact]
		public void Flight_PushedIntoTheGround_CrashesThePlayer_EndsTheMissionShotDown_AndLoadsTheDebrief()
		{
			Host host = NewRun.Player(null);
			FlightEngine engine = StartFlight(host);
			MissionController mission = engine.currentMission;
			EngineHost.SetTilt(Push);
			Assert.True(host.RunUntilScene("DebriefScreen", 1500));
			Assert.True(mission.playerWasShotDown);
			Assert.Null(GameState.flightEngine);
			Assert.False(tu01pcmf.hu973f17);
		}

		[Fact]
		public void Flight_PulledHard_SoundsTheStallWarning_AsTheAngleOfAttackNearsTheStall()
		{
			Host host = NewRun.Player(null);
			StartFlight(host);
			// A function, so the stall source is looked up again on each call.
			System.Func<AudioSource> stall = () => EngineHost.Objects().Select(o => o.GetComponent<AudioSource>())
				.First(a => a != null && a.clip != null && a.clip.name == "StallSound");
			host.Run(20);
			Assert.False(stall().isPlaying);

			EngineHost.SetTilt(Pull);
			host.Run(60);
			Assert.True(stall().isPlaying && stall().volume > 0f);
		}

		[Fact]
		public void Flight_TheRadio_PlaysItsQueuedMessagesInTurn_EachWhenTheOneBeforeHasEnded()
		{
			Host host = NewRun.Player(null);
			StartFlight(host);
			AudioSource radio = EngineHost.Objects().Select(o => o.GetComponent<AudioSource>())
				.First(a => a != null && a.isPlaying && a.clip != null && a.clip.name == "T1start");
			// The same source must move on to another clip and keep playing; 200 frames bound the
			// wait.
			for (int i = 0; i < 200 && radio.clip.name == "T1start"; i++)
			{
				host.Run(1);
			}
			Assert.NotEqual("T1start", radio.clip.name);
			Assert.True(radio.isPlaying);
		}
	}
}
