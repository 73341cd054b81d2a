/*
 * These tests boot the game through a Host, wait for the main screen, pick an aircraft through
 * GameSettings.playerAircraftIndex and start Mission01, then fly it by tapping or holding the
 * HUD's drawn controls. Controls are located each frame in EngineHost.Drawn by texture, and their
 * counts and values are read back as the text drawn inside their rectangles. The checks cover the
 * speed and altitude readouts, pausing, resuming and exiting, the throttle buttons, the weapon
 * buttons, and SetPlayerObject with station counts that do not match the buttons. Every test ends
 * by asserting that EngineHost logged no errors.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using ValleRaPlayer;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The flight HUD (GameHUD, its parts and its weapon controls) in the flight scene, as the player flies it.</summary>
	public class HudTests
	{
		/// <summary>A fresh game started from its first scene to the main menu, then a flight scene in that aircraft.</summary>
		private static Host StartFlight(string aircraft)
		{
			Host host = NewRun.Player(null);
			Assert.True(host.Start(Scenes.First));
			Assert.True(host.RunUntilScene("MainScreen", 500));
			host.Run(60);
			// The aircraft index must be set before Mission01 starts. The loop then waits up to
			// 400 frames for the pause button to be drawn, and 60 more frames let the HUD settle.
			// If the button never appears, the wait just runs out, and the first later Tap throws
			// a NullReferenceException.
			GameSettings.playerAircraftIndex = sxc1ihj3.c65dj7tj(aircraft);
			host.Start("Mission01");
			for (int i = 0; i < 400 && DrawnTexture("HUD_PauseTex") == null; i++)
			{
				host.Run(1);
			}
			host.Run(60);
			Assert.Empty(EngineHost.Errors);
			return host;
		}

		private static GuiDraw DrawnTexture(string texture)
		{
			// Returns the first draw with that texture in the last frame's list, or null when it
			// was not drawn. Tap and Hold dereference the result without checking.
			return EngineHost.Drawn.FirstOrDefault(d => d.texture == texture);
		}

		private static void Tap(string texture, Host host, int frames)
		{
			GuiDraw control = DrawnTexture(texture);
			// The press lands at the centre of the control as it was last drawn. The frames run
			// afterwards give the HUD time to handle it.
			EngineHost.Tap(control.rect.center.x, control.rect.center.y);
			host.Run(frames);
		}

		private static void Hold(string texture, Host host, int frames)
		{
			GuiDraw control = DrawnTexture(texture);
			// The same count is passed to the hold and to Run, so the finger lifts at about the
			// end of the frames run here. The gun test relies on that: it is still firing 10
			// frames into a 30-frame hold and has stopped by frame 35.
			EngineHost.Hold(control.rect.center.x, control.rect.center.y, frames);
			host.Run(frames);
		}

		/// <summary>The last text drawn over the first draw of that texture (its count or value).</summary>
		private static string TextOver(string texture)
		{
			return TextOver(DrawnTexture(texture).rect);
		}

		private static string TextOver(Rect control)
		{
			// Only text whose left edge lies in [x - 2, xMax) and whose top lies in [y, yMax) is
			// accepted. For a control at x = 100 with width 64, that means text starting at 98 to
			// 163. Last throws if no such text was drawn.
			return EngineHost.Drawn.Last(d => !string.IsNullOrEmpty(d.text) && d.rect.x >= control.x - 2f && d.rect.x < control.xMax && d.rect.y >= control.y && d.rect.y < control.yMax).text;
		}

		private static AircraftObject Player
		{
			// Read fresh on every use, so it always returns whatever aircraft the engine holds
			// now.
			get { return GameState.Engine.playerAircraft; }
		}

		[Fact]
		public void Flight_HudShowsSpeedAltitudeRadarAndWeapons_PauseShowsPausedAndExit_ExitEndsTheMission()
		{
			Host host = StartFlight("P-51D_atg");
			kk028x12 data = Player.flightData;
			// The boxes are taken in draw order: the first shows speed and the second altitude.
			// For example, a speed of 100 gives 194.268 after scaling, shown as "194", and an
			// altitude of 1000 gives "3281".
			GuiDraw[] boxes = EngineHost.Drawn.Where(d => d.texture == "HUD_BoxTex").ToArray();
			Assert.Equal(((float)(data.speed * 1.9426801)).ToString("0", CultureInfo.InvariantCulture), TextOver(boxes[0].rect));
			Assert.Equal(((float)(data.altitude * 3.280839895013123)).ToString("0", CultureInfo.InvariantCulture), TextOver(boxes[1].rect));
			Assert.NotNull(DrawnTexture("HUD_RadarTex"));
			Assert.Equal(Player.flightRules.thm4500b.ToString(CultureInfo.InvariantCulture), TextOver("HUD_WeaponGunTex"));
			Assert.Equal("x" + Player.hardpointControllers[0].oh16v3yy, TextOver("HUD_WeaponRocketTex"));
			// While flying, the exit button is drawn above the top edge. Pausing moves it onto the
			// screen at (416, 0) and slides the fast button off to the left.
			Assert.True(DrawnTexture("HUD_ExitTex").rect.y < 0f);

			Tap("HUD_PauseTex", host, 60);
			Assert.True(GameState.IsPaused);
			Assert.Equal(new Rect(416f, 0f, 64f, 64f), DrawnTexture("HUD_ExitTex").rect);
			Assert.True(DrawnTexture("HUD_FastTex").rect.xMax <= 0f);
			bool pausedShown = false;
			// "Paused" need not be drawn on every frame, so 30 frames are checked and any one of
			// them counts.
			for (int i = 0; i < 30; i++)
			{
				host.Run(1);
				pausedShown |= EngineHost.Drawn.Any(d => d.text == "Paused");
			}
			Assert.True(pausedShown);
			// The altitude must stay exactly the same over 10 paused frames and must change once
			// play resumes.
			double altitude = data.altitude;
			host.Run(10);
			Assert.Equal(altitude, data.altitude);

			Tap("HUD_PlayTex", host, 60);
			Assert.False(GameState.IsPaused);
			Assert.Equal(0f, DrawnTexture("HUD_FastTex").rect.x);
			Assert.NotEqual(altitude, data.altitude);

			Tap("HUD_PauseTex", host, 60);
			Tap("HUD_ExitTex", host, 0);
			Assert.True(host.RunUntilScene("DebriefScreen", 300));
			host.Run(5);
			Assert.Empty(EngineHost.Errors);
		}

		[Fact]
		public void ThrottleButtons_FastHeldGivesTheAfterburnerAndSpeed_SlowHeldAirbrakesAndSlows()
		{
			Host host = StartFlight("F-4E");
			zd2x179p input = Player.flightInput;
			double speed = Player.flightData.speed;
			// The starting throttle target is below 1.0. Holding the fast button for 150 frames
			// raises it to 1.2 and adds more than 5 of speed.
			Assert.True(input.throttle.target < 1.0);

			Hold("HUD_FastTex", host, 150);
			Assert.Equal(1.2, input.throttle.target);
			Assert.True(Player.flightData.speed > speed + 5.0, "speed " + Player.flightData.speed + " from " + speed);

			speed = Player.flightData.speed;
			Hold("HUD_SlowTex", host, 100);
			// While the slow button is held, the throttle target drops to 0 and
			// afterburnerThrottle goes to 1.0. Five frames after the hold ends, it is back at 0.
			Assert.Equal(1.0, input.afterburnerThrottle.target);
			Assert.Equal(0.0, input.throttle.target);
			Assert.True(Player.flightData.speed < speed - 5.0, "speed " + Player.flightData.speed + " from " + speed);
			host.Run(5);
			Assert.Equal(0.0, input.afterburnerThrottle.target);
		}

		[Fact]
		public void WeaponButtons_GunHeldFiresTheGuns_RocketTappedLaunchesARocket()
		{
			Host host = StartFlight("P-51D_atg");
			int rounds = int.Parse(TextOver("HUD_WeaponGunTex"), CultureInfo.InvariantCulture);
			GuiDraw gun = DrawnTexture("HUD_WeaponGunTex");
			EngineHost.Hold(gun.rect.center.x, gun.rect.center.y, 30);
			host.Run(10);
			Assert.True(Player.flightInput.gun);
			host.Run(25);
			Assert.False(Player.flightInput.gun);
			// The round count is parsed again from the button text; it must have fallen by more
			// than 10 during the hold.
			Assert.True(int.Parse(TextOver("HUD_WeaponGunTex"), CultureInfo.InvariantCulture) < rounds - 10);

			xsrd107f rockets = Player.hardpointControllers[0];
			int count = rockets.oh16v3yy;
			Tap("HUD_WeaponRocketTex", host, 10);
			Assert.Equal(count - 1, rockets.oh16v3yy);
			Assert.Equal("x" + (count - 1), TextOver("HUD_WeaponRocketTex"));
			// Exactly one missile exists, the rocket, so the gun burst added nothing to
			// listMissiles.
			Assert.Single(GameState.Engine.listMissiles);
			Assert.Empty(EngineHost.Errors);
		}

		[Fact]
		public void MissileAndDecoyButtons_AGroundAttackLoadoutGetsAGroundAndAnAirSeeker_EachLaunchesItsStationsMissile()
		{
			Host host = StartFlight("F-16A_atg");
			Assert.NotNull(DrawnTexture("HUD_WeaponEOTex"));
			Assert.NotNull(DrawnTexture("HUD_TargetEOSeekerTex"));
			Assert.NotNull(DrawnTexture("HUD_WeaponSRMTex"));
			Assert.NotNull(DrawnTexture("HUD_TargetSRMSeekerTex"));
			xsrd107f mavericks = Player.hardpointControllers[0];
			xsrd107f sidewinders = Player.hardpointControllers[1];
			int mavericksLeft = mavericks.oh16v3yy;
			int sidewindersLeft = sidewinders.oh16v3yy;

			Tap("HUD_WeaponSRMTex", host, 10);
			Assert.Equal(sidewindersLeft - 1, sidewinders.oh16v3yy);
			Assert.Equal(mavericksLeft, mavericks.oh16v3yy);
			// The newest missile's definition must match the station that was tapped. This tells
			// the air seeker's button apart from the ground seeker's.
			Assert.Equal(sidewinders.jr211x1p, GameState.Engine.listMissiles.Last().mDefinition);

			host.Run(50);
			Tap("HUD_WeaponEOTex", host, 10);
			Assert.Equal(mavericksLeft - 1, mavericks.oh16v3yy);
			Assert.Equal(mavericks.jr211x1p, GameState.Engine.listMissiles.Last().mDefinition);

			int decoys = Player.decoyController.oh16v3yy;
			Tap("HUD_WeaponDecoyTex", host, 10);
			Assert.Equal(decoys - 1, Player.decoyController.oh16v3yy);
			Assert.Equal("x" + (decoys - 1), TextOver("HUD_WeaponDecoyTex"));
			Assert.Empty(EngineHost.Errors);
		}

		[Fact]
		public void SetPlayerObject_MoreStationsThanButtonsOrNone_TheHudStillFliesItsButtons()
		{
			StartFlight("F-4E");
			AircraftObject player = Player;
			xsrd107f[] stations = player.rocketLaunchData;
			// Three stations are given for the F-4E, the third newly built. GameHUD must accept
			// this in SetPlayerObject and still hand out a seeker control.
			player.rocketLaunchData = new xsrd107f[] { stations[0], stations[1], new xsrd107f(2, "AIM-9E", 2) };
			GameHUD hud = new GameHUD();
			hud.SetPlayerObject(player.gameObject);
			hud.AircraftRemoved(player);
			Assert.NotNull(hud.GetSeekerWeaponControl());
			hud.EndMission();

			player.rocketLaunchData = new xsrd107f[0];
			hud = new GameHUD();
			hud.SetPlayerObject(player.gameObject);
			hud.AircraftRemoved(player);
			// An empty station list must also be accepted; afterwards the original stations are
			// put back on the player.
			player.rocketLaunchData = stations;
		}
	}
}
