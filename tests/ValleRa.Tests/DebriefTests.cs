using System.IO;
using System.Linq;
using UnityEngine;
using ValleRaPlayer;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The debrief after a mission, as the player runs it: the result, the progress kept and the awards.</summary>
	public class DebriefTests
	{
		/// <summary>A player on a new prefs file, with fresh progress in the campaign's first year and no flight.</summary>
		private static Host NewGame()
		{
			Host host = NewRun.Player(null);
			// StartNewCampaign gives fresh progress, so one won mission leaves campaignProgress at
			// 1.
			CampaignMgr.Select("Attack1");
			CampaignMgr.StartNewCampaign();
			return host;
		}

		/// <summary>An air-combat mission in the P-51D with one kill, finished as the flight scene leaves it.</summary>
		private static MissionController MissionWithAKill(AircraftType enemy, WeaponData gun)
		{
			MissionController mission = new MissionController();
			// Reset comes before the kill is registered, and Finish closes the record the debrief
			// reads.
			mission.Init(GameBase.rank, 0, sxc1ihj3.s1b6zns0("P-51D_atg"));
			mission.Reset();
			mission.RegisterKill(enemy, gun);
			mission.Finish();
			return mission;
		}

		private static GuiDraw Drawn(string texture)
		{
			return EngineHost.Drawn.FirstOrDefault(d => d.texture == texture);
		}

		private static void Tap(GuiDraw control, Host host, int frames)
		{
			EngineHost.Tap(control.rect.center.x, control.rect.center.y);
			host.Run(frames);
		}

		[Fact]
		public void Debrief_OfAMissionWithAKill_RaisesExperienceRecordsTheMatchShowsStarsScoreAndLogAndKeepsTheProgress()
		{
			Host host = NewGame();
			AircraftType enemy = sxc1ihj3.cvsv677p(1);
			WeaponData gun = a1s5q83q.plt183h9(0);
			tu01pcmf.q4elicbm = MissionWithAKill(enemy, gun);
			// The flag is static and shared by every test, so the finally block puts it back even
			// when the scene fails to start.
			a7gwo3h4.SignedIn = true;
			try
			{
				Assert.True(host.Start("DebriefScreen"));
				host.Run(200);
			}
			finally
			{
				a7gwo3h4.SignedIn = false;
			}
			Assert.Empty(EngineHost.Errors);
			Assert.Equal(100, GameBase.experience);
			Assert.Equal(1, GameBase.matchCount);
			Assert.Equal(1, GameBase.winCount);
			Assert.Equal(1, GameBase.totalKills);
			Assert.Equal(1, GameBase.campaignProgress);
			// One kill gives 100 experience, 100 score and a high score of 100, the same 100 a
			// kill the combat tests see.
			Assert.Equal(100, nc7324g8.gdt4t959("HighScore1"));

			// the result, one star of five and the score
			Assert.NotNull(Drawn("successTex"));
			Assert.Single(EngineHost.Drawn, d => d.texture == "bigStarTex");
			Assert.Equal(4, EngineHost.Drawn.Count(d => d.texture == "bigStarEmptyTex"));
			Assert.Contains(EngineHost.Drawn, d => d.text == "Mission score: 100\nMission kills: 1");

			Tap(Drawn("detailIcon"), host, 30);
			Assert.Contains(EngineHost.Drawn, d => (d.text != null) && d.text.StartsWith("Mission Log:\n") &&
			                d.text.Contains(enemy.wnm1rm5c + " killed with " + gun.x6z07926));

			// No frames run after the tap, so RunUntilScene watches the change of scene from its
			// first frame.
			Tap(Drawn("acceptIcon"), host, 0);
			Assert.True(host.RunUntilScene("MainScreen", 120));
			Assert.True(MenuState.ReturningFromMission);
			Assert.Null(MissionTransitionService.debriefMission);
			host.Run(5);
			Assert.Empty(EngineHost.Errors);

			// a new run of the game finds the progress kept
			EngineHost.Reset();
			NewRun.Forget();
			SaveData.Load();
			Assert.Equal(100, GameBase.experience);
			Assert.Equal(1, GameBase.campaignProgress);
		}

		[Fact]
		public void Debrief_WithNoMissionRecord_ShowsTheFailureAndChangesNoProgress()
		{
			Host host = NewGame();
			// The 600 experience must survive the debrief: without a mission record, no progress
			// changes.
			GameBase.AddExperience(600);
			Assert.True(host.Start("DebriefScreen"));
			host.Run(120);
			Tap(Drawn("detailIcon"), host, 30);

			Assert.Empty(EngineHost.Errors);
			Assert.NotNull(Drawn("bg_red"));
			Assert.Equal(600, GameBase.experience);
			Assert.Equal(0, GameBase.matchCount);
			Assert.DoesNotContain(EngineHost.Drawn, d => (d.text != null) && d.text.StartsWith("Mission"));
		}
	}
}
