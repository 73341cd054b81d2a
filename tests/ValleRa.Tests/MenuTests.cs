/*
 * These tests run the game from its first scene through InitScreen to MainScreen, usually against
 * a fresh preferences file from NewRun.NewPrefs. They drive the menus by tapping controls found by
 * text or texture in the last frame's draws, advancing the frames the screens need between taps.
 * The checks cover: the defaults saved on a first run and loaded again; the sign-in message when
 * the network is reachable; browsing, unlocking and quitting on the main screen; the leaderboard
 * overlay; the detail sheet; and whether the options screen's Accept and Cancel persist to the
 * preferences file. Where used, GameBase.skillPoints starts at 1 and is the key that an unlock
 * spends.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using ValleRaPlayer;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The start (DownloadObb, InitScreen) and the menu screens as the player runs them.</summary>
	public class MenuTests
	{
		/// <summary>Runs the game from its first scene until the title screen has loaded the main menu.</summary>
		private static Host StartGame(string prefs)
		{
			// InitScreen must load within 200 frames and MainScreen within 300 frames after that.
			// Either timeout fails the test at once.
			Host host = NewRun.Player(prefs);
			Assert.True(host.Start(Scenes.First));
			Assert.True(host.RunUntilScene("InitScreen", 200));
			Assert.True(host.RunUntilScene("MainScreen", 300));
			return host;
		}

		private static GuiDraw Drawn(string text)
		{
			// Null when no draw carries exactly that text, and Tap would then throw.
			return EngineHost.Drawn.FirstOrDefault(d => d.text == text);
		}

		private static GuiDraw DrawnTexture(string texture)
		{
			return EngineHost.Drawn.FirstOrDefault(d => d.texture == texture);
		}

		private static string Title()
		{
			// The screen title is taken as the text of the first "box" draw. First throws if no
			// box was drawn.
			return EngineHost.Drawn.First(d => d.kind == "box").text;
		}

		private static void Tap(GuiDraw control, Host host, int frames)
		{
			EngineHost.Tap(control.rect.center.x, control.rect.center.y);
			host.Run(frames);
		}

		[Fact]
		public void Start_FirstRun_GoesFromTheBootThroughTheTitleToMainScreenAndSavesTheDefaultAircraftAndCampaign()
		{
			string prefs = NewRun.NewPrefs();
			Host host = NewRun.Player(prefs);
			host.Start(Scenes.First);
			Assert.True(host.RunUntilScene("InitScreen", 200));
			// Two frames are run so the title screen has drawn its "title" texture.
			host.Run(2);
			Assert.NotNull(DrawnTexture("title"));

			Assert.True(host.RunUntilScene("MainScreen", 300));
			Assert.Equal(global::Aircraft.GetIndex("P-51D_atg"), SaveData.playerAircraftIndex);
			Assert.True(r2n56uca.sd6lls1q(SaveData.playerAircraftIndex));

			// what was saved is there for the next start
			NewRun.Player(prefs);
			// The same preferences file is reopened, so SaveData.Load reads what the first run
			// wrote: the default aircraft, the Attack1 campaign in 1954, and one skill point.
			SaveData.Load();
			Assert.Equal("P-51D_atg", SaveData.GetString("PlayerAircraft"));
			Assert.Equal("Attack1", GameBase.campaignName);
			Assert.Equal(1954, GameBase.campaignYear);
			Assert.Equal(1, GameBase.skillPoints);
		}

		[Fact]
		public void Start_Online_WhenTheSignInFails_KeepsTheTitleWithTheMessageUntilOkIsTapped()
		{
			Host host = NewRun.Player(null);
			// A reachable network sends the start through the online sign-in. The finally block
			// restores NotReachable even if an assertion fails.
			EngineHost.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			try
			{
				host.Start(Scenes.First);
				Assert.True(host.RunUntilScene("InitScreen", 200));
				// Waits up to 300 frames for the OK button. The 60 frames after it confirm that
				// the title screen holds on the message instead of moving on.
				for (int i = 0; i < 300 && Drawn("OK") == null; i++)
				{
					host.Run(1);
				}
				host.Run(60);
				Assert.Equal("InitScreen", host.Scene);
				Assert.Contains(EngineHost.Drawn, d => d.kind == "box" && d.text.Contains("Unable to sign into Google Play Games!"));
				Tap(Drawn("OK"), host, 0);
				Assert.True(host.RunUntilScene("MainScreen", 100));
			}
			finally
			{
				EngineHost.Reachability = NetworkReachability.NotReachable;
			}
		}

		[Fact]
		public void MainScreen_ArrowsBrowseTheAircraftAKeyUnlocksALockedOneWithoutKeysTheLockSaysWhyAndBackAsksToQuit()
		{
			Host host = StartGame(NewRun.NewPrefs());
			// Waits until the right arrow is drawn with its right edge at or left of x = 480.
			for (int i = 0; i < 400 && (DrawnTexture("rightIcon") == null || DrawnTexture("rightIcon").rect.xMax > 480f); i++)
			{
				host.Run(1);
			}
			// (with the full list shown, a minor version of the same aircraft may come next)
			string first = Title();
			// Up to three taps are made, because the next entry may share the same title.
			for (int i = 0; i < 3 && Title() == first; i++)
			{
				Tap(DrawnTexture("rightIcon"), host, 60);
			}
			Assert.NotEqual(first, Title());
			// Browses up to 40 entries for an unlockable aircraft. Tapping its unlock icon spends
			// the only key, taking skillPoints from 1 to 0, and a start button appears.
			for (int i = 0; i < 40 && DrawnTexture("unlockIcon") == null; i++)
			{
				Tap(DrawnTexture("rightIcon"), host, 60);
			}
			Tap(DrawnTexture("unlockIcon"), host, 30);
			Assert.Equal(0, GameBase.skillPoints);
			Assert.NotNull(DrawnTexture("startIcon"));

			// the session's free unlock, then the lock with no keys left
			while (DrawnTexture("startIcon") != null)
			{
				// Browsing continues until an aircraft without a start button shows, one that is
				// still locked.
				Tap(DrawnTexture("rightIcon"), host, 60);
			}
			Tap(DrawnTexture("rewardIcon"), host, 30);
			Assert.NotNull(DrawnTexture("startIcon"));
			while (DrawnTexture("startIcon") != null)
			{
				Tap(DrawnTexture("rightIcon"), host, 60);
			}
			Tap(DrawnTexture("lockIcon"), host, 30);
			Assert.Contains(EngineHost.Drawn, d => d.text == "You have no keys left to unlock this aircraft.");

			// back closes the message, then asks to quit; Cancel lifts the dark overlay, Quit ends the app after its quit view
			EngineHost.PressKey(KeyCode.Escape);
			// The first Escape closes the message; 60 frames pass before the second Escape raises
			// the quit question.
			host.Run(60);
			EngineHost.PressKey(KeyCode.Escape);
			host.Run(10);
			Assert.NotNull(Drawn("Are you sure you want to quit?"));
			Tap(Drawn("Cancel"), host, 30);
			Assert.DoesNotContain(EngineHost.Drawn, d => d.texture == "whiteTexture" && d.rect.x < 0f);
			EngineHost.PressKey(KeyCode.Escape);
			host.Run(10);
			// Three hundred frames are run after Quit so the quit view can finish before
			// QuitRequested is checked.
			Tap(Drawn("Quit"), host, 300);
			Assert.True(EngineHost.QuitRequested);
			Assert.Empty(EngineHost.Errors);
		}

		[Fact]
		public void MainScreen_TheLeaderboardButtonDarkensTheMenuUntilTheGameServiceGivesTheFocusBack()
		{
			Host host = StartGame(NewRun.NewPrefs());
			host.Run(300);
			// The dark overlay appears two frames after the tap and is gone five frames later. The
			// right arrow then changes the title, showing the menu takes input again.
			Tap(DrawnTexture("gcLeaderboardIcon"), host, 2);
			Assert.NotNull(DrawnTexture("whiteTexture"));

			host.Run(5);
			Assert.Null(DrawnTexture("whiteTexture"));
			string first = Title();
			Tap(DrawnTexture("rightIcon"), host, 60);
			Assert.NotEqual(first, Title());
			Assert.Empty(EngineHost.Errors);
		}

		[Fact]
		public void DetailScreen_ShowsTheSheetOfTheDefinitionBrowsesAndBackReturnsToMainScreen()
		{
			Host host = StartGame(NewRun.NewPrefs());
			host.Start("DetailScreen");
			host.Run(60);
			AircraftType p51 = sxc1ihj3.s1b6zns0("P-51D_atg");
			Assert.Equal(xqh04ps6.j5f00wd2(p51), Title());
			Assert.NotNull(Drawn("Total engine power:"));
			// The expected text is the engine figure multiplied by 0.001341022, rounded to the
			// nearest ten and grouped with commas. For example, 1,000,000 gives 1341.022, which
			// becomes 134 tens and so "1,340 hp".
			Assert.NotNull(Drawn((System.Math.Round(p51.vf9htr79.o7029511 * 0.001341022 * 0.1) * 10.0).ToString("#,##0", CultureInfo.InvariantCulture) + " hp"));

			// next until a jet with an afterburner: its dry thrust is the smaller figure
			GuiDraw thrust = null;
			for (int i = 0; i < 40 && thrust == null; i++)
			{
				Tap(DrawnTexture("rightIcon"), host, 30);
				thrust = EngineHost.Drawn.FirstOrDefault(d => d.text != null && d.text.EndsWith(" lbf AB"));
			}
			Assert.NotNull(thrust);
			// With commas removed, the first and fourth space-separated words are the two thrust
			// figures, and the first must be the smaller.
			string[] figures = thrust.text.Replace(",", "").Split(' ');
			Assert.True(double.Parse(figures[0], CultureInfo.InvariantCulture) < double.Parse(figures[3], CultureInfo.InvariantCulture), thrust.text);
			string browsed = Title();
			Assert.NotEqual(xqh04ps6.j5f00wd2(p51), browsed);

			Tap(DrawnTexture("backIcon"), host, 0);
			Assert.True(host.RunUntilScene("MainScreen", 120));
			// Back must have saved the browsed aircraft as PlayerAircraft, so its title matches
			// the one last shown.
			Assert.Equal(browsed, xqh04ps6.j5f00wd2(sxc1ihj3.s1b6zns0(GameSettings.GetString("PlayerAircraft"))));
		}

		[Fact]
		public void DetailScreen_AKeyUnlocksALockedAircraftWithoutKeysTheLockSaysWhyAndAnOwnedOneStartsTheFlight()
		{
			Host host = StartGame(NewRun.NewPrefs());
			Assert.Equal(1, GameBase.skillPoints);
			host.Start("DetailScreen");
			host.Run(60);
			for (int i = 0; i < 40 && DrawnTexture("unlockIcon") == null; i++)
			{
				Tap(DrawnTexture("rightIcon"), host, 30);
			}
			string unlocked = Title();
			Tap(DrawnTexture("unlockIcon"), host, 5);
			Assert.Equal(0, GameBase.skillPoints);
			Assert.NotNull(DrawnTexture("startIcon"));

			Tap(DrawnTexture("rightIcon"), host, 30);
			while (DrawnTexture("startIcon") != null)
			{
				Tap(DrawnTexture("rightIcon"), host, 30);
			}
			Tap(DrawnTexture("lockIcon"), host, 30);
			Assert.NotNull(Drawn("You have no keys left to unlock this aircraft."));
			host.Run(600);

			// Steps left until the aircraft unlocked earlier is shown again. Its start button must
			// load one of Mission01 to Mission05 within 200 frames.
			while (Title() != unlocked)
			{
				Tap(DrawnTexture("leftIcon"), host, 30);
			}
			Tap(DrawnTexture("startIcon"), host, 0);
			for (int i = 0; i < 200 && !host.Scene.StartsWith("Mission"); i++)
			{
				host.Run(1);
			}
			Assert.Matches("^Mission0[1-5]$", host.Scene);
			Assert.Null(Scenes.Missing);
		}

		[Fact]
		public void OptionsScreen_AcceptSavesTheChangesForTheNextRunAndCancelRestoresThem()
		{
			string prefs = NewRun.NewPrefs();
			Host host = StartGame(prefs);
			Assert.False(GameSettings.GetBool("DisableYearLimit"));
			AWGame.ReturnScreenLevel = "MainScreen";
			host.Start("OptionsScreen");
			host.Run(40);

			// the check box beside its label, then a finger held near the left end of the sound slider
			GuiDraw yearLimit = Drawn("Show later aircraft than current year");
			// These taps and holds use fixed screen x positions. A hold at x = 240 on the sound
			// slider must leave a volume between 0.1 and 0.4.
			EngineHost.Tap(358f, yearLimit.rect.y + 9f);
			host.Run(3);
			GuiDraw sound = Drawn("Sound volume");
			EngineHost.Hold(240f, sound.rect.y + 10f, 5);
			host.Run(8);
			float sound1 = GameSettings.soundVolume;
			Assert.InRange(sound1, 0.1f, 0.4f);
			Tap(DrawnTexture("acceptIcon"), host, 0);
			Assert.True(host.RunUntilScene("MainScreen", 120));

			host = StartGame(prefs);
			Assert.True(GameSettings.GetBool("DisableYearLimit"));
			// After a restart on the same preferences file, the check box and the sound volume (to
			// four decimals) come back as accepted.
			Assert.Equal(sound1, GameSettings.soundVolume, 4);

			host.Start("OptionsScreen");
			host.Run(40);
			Assert.NotNull(DrawnTexture("checkBoxIconHi"));
			EngineHost.Tap(358f, Drawn("Show later aircraft than current year").rect.y + 9f);
			// A hold at x = 370 pushes the music volume above 0.9. Cancel must then restore 0.2
			// both in memory and in the preferences file, and it must leave the year-limit box as
			// it was last accepted, even though it was tapped again.
			EngineHost.Hold(370f, Drawn("Music volume").rect.y + 10f, 5);
			host.Run(8);
			Assert.True(GameSettings.musicVolume > 0.9f);
			Tap(DrawnTexture("cancelIcon"), host, 0);
			Assert.True(host.RunUntilScene("MainScreen", 120));
			Assert.Equal(0.2f, GameSettings.musicVolume, 4);
			Assert.True(GameSettings.GetBool("DisableYearLimit"));
			Assert.Contains("MusicVolume\t0.2\n", File.ReadAllText(prefs));
		}
	}
}
