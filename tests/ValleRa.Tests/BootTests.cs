/*
 * Tests drive the boot scene and the menu toolkit through a Host and the static EngineHost, which
 * records every GUI draw and takes taps and frame steps. NewHost sets the expansion folder before
 * building the host, and Drawn finds a recorded draw by its text. Each test taps at a control's
 * drawn rectangle, then runs frames and checks the scene, the audio or the quit flag.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using ValleRaPlayer;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The boot scene (DownloadObb) as the player runs it, and the menu toolkit it rests on.</summary>
	public class BootTests
	{
		private static Host NewHost(string obbFolder)
		{
			// Set before the host is built, so the boot scene sees this folder; null is the case
			// without external storage.
			GooglePlayDownloader.ExpansionFolder = obbFolder;
			return new Host(TextWriter.Null, null);
		}

		private static GuiDraw Drawn(string text)
		{
			// First recorded draw with exactly this text, or null when none was drawn.
			return EngineHost.Drawn.FirstOrDefault(d => d.text == text);
		}

		[Fact]
		public void Boot_WithTheDataFile_SlidesTheLogoInAndLoadsInitScreen()
		{
			string folder = Directory.CreateTempSubdirectory("obb").FullName;
			// With the data file present, boot goes on to InitScreen rather than showing the
			// storage error.
			File.WriteAllText(Path.Combine(folder, "main.1.ValleRa.obb"), "data");
			Host host = NewHost(folder);
			Assert.True(host.Start(Scenes.First));

			host.Run(3);
			Assert.NotNull(Drawn("Loading data, please wait..."));
			// After three frames the title logo is still left of the screen edge, sliding in.
			Assert.Contains(EngineHost.Drawn, d => d.texture == "title" && d.rect.x < 0f);

			Assert.True(host.RunUntilScene("InitScreen", 200));
			Assert.False(EngineHost.QuitRequested);
			// the flyby sound was started at the settings' sound volume and lives on into the next scene
			AudioSource flyby = GameObject.Find("flyby").audio;
			Assert.True(flyby.isPlaying);
			Assert.Equal(1f, flyby.volume);
			Directory.Delete(folder, true);
		}

		[Fact]
		public void Boot_WithoutExternalStorage_ShowsTheErrorAndCancelQuits()
		{
			Host host = NewHost(null);
			host.Start(Scenes.First);
			host.Run(3);
			Assert.NotNull(Drawn("External storage not available"));
			GuiDraw cancel = Drawn("Cancel");
			Assert.Equal("button", cancel.kind);

			EngineHost.Tap(cancel.rect.center.x, cancel.rect.center.y);
			host.Run(100);

			Assert.True(EngineHost.QuitRequested);
			Assert.Equal("DownloadObb", host.Scene);
		}

		[Fact]
		public void MissionStartFader_BringsTheMusicUpToTheMusicVolume()
		{
			NewHost(null);
			SceneFader.Setup();
			FMODController.SetupFMODManager();
			FMODController.FMODMusicPlay(FMODController.FMODInFlight);
			AudioSource music = GameObject.Find("AudioSource_BGM").audio;
			MissionStartFader fader = new MissionStartFader(new Texture2D("black"));

			Assert.False(fader.Update(0.04f));
			Assert.False(fader.Update(0.08f));
			// After 0.12 s of fading, the music stands at 15 % of the music volume.
			Assert.Equal(0.15f * GameSettings.musicVolume, music.volume, 4);
			Assert.Equal("InFlightMusic", music.clip.name);
			// Update returns true once the fade has finished.
			while (!fader.Update(0.1f))
			{
			}
			Assert.Equal(GameSettings.musicVolume, music.volume, 4);
			Assert.True(music.isPlaying);
		}

		[Fact]
		public void MenuButton_SlidesToItsAnchorAnswersATapAndSlidesOff()
		{
			NewHost(null);
			AppGlobals.SetFlightModel(36f, 7.2f, 1300f, 1f, 10f);
			MenuButtonBase button = new MenuButtonBase(new Texture2D("start"), new Texture2D("startHi"), 64f, 64f, TextAnchor.LowerRight, new MenuSlidePosXY.Pos(475f, 315f));
			button.MoveOnScreen();
			int frames = 0;
			while (!button.IsStopped() && frames < 100)
			{
				EngineHost.Frame();
				button.Update();
				button.Draw(true, false);
				frames++;
			}
			Assert.InRange(frames, 5, 60);
			// The LowerRight anchor puts the button's lower-right corner at (475, 315): 475 - 64 =
			// 411 and 315 - 64 = 251.
			Assert.Equal(new Rect(411f, 251f, 64f, 64f), button.GetRect());

			// (440, 280) lies inside the rectangle from 411 to 475 and from 251 to 315.
			EngineHost.Tap(440f, 280f);
			bool tapped = false;
			for (int i = 0; i < 3; i++)
			{
				EngineHost.Frame();
				button.Update();
				// The tap may register on any of the three frames, so the results are OR-ed
				// together.
				tapped |= button.Draw(true, false);
			}
			Assert.True(tapped);

			button.MoveOffScreen();
			for (int i = 0; i < 100 && !button.IsOffScreen(); i++)
			{
				EngineHost.Frame();
				button.Update();
				button.Draw(true, false);
			}
			Assert.True(button.IsOffScreen());
		}
	}
}
