/*
 * Tests that the game's progress, campaign, aircraft unlocks and settings survive a save and a
 * restart, and that changed saves are refused or put back. FreshStart points the engine at a new
 * prefs file, resets the engine and game statics, and loads empty progress. Restart resets the
 * same statics but keeps the prefs file. Each test changes state through the game's own calls,
 * restarts or reloads, and checks what comes back.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>Progress, saves and their guard, the campaign and the settings, as the game joins them.</summary>
	public class ProgressTests
	{
		/// <summary>Starts the engine stand-in on a new prefs file and the game on fresh progress.</summary>
		private static void FreshStart()
		{
			EngineHost.PrefsPath = NewRun.NewPrefs();
			EngineHost.Reset();
			NewRun.Forget();
			// the boot loads the (empty) progress, as InitScreen does
			GameBase.LoadFromString("");
		}

		/// <summary>
		/// No new prefs path is set here, so the file written before the restart is what
		/// SaveData.Load reads back.
		/// </summary>
		private static void Restart()
		{
			EngineHost.Reset();
			NewRun.Forget();
		}

		[Fact]
		public void Progress_SavedByTheGame_IsLoadedBackAfterARestart()
		{
			FreshStart();
			GameBase.RecordMatch(true, 3, 120.0);
			bool rankedUp = GameBase.AddExperience(1100);
			Assert.True(rankedUp);
			Assert.Equal(1, GameBase.rank);
			Assert.Equal(1, GameBase.skillPoints);

			// the app saves dirty progress (encrypted, in the prefs) and writes the prefs file
			AppGlobals.UpdateReplayPopup(false);
			Assert.False(fyb60f0o.c597486u);
			Assert.DoesNotContain("1100", File.ReadAllText(EngineHost.PrefsPath));
			Restart();
			Assert.Equal(0, GameBase.experience);

			SaveData.Load();
			Assert.Equal(1100, GameBase.experience);
			Assert.Equal(1, GameBase.rank);
			Assert.Equal(1, GameBase.skillPoints);
			Assert.Equal(1, GameBase.winCount);
			Assert.Equal(3, GameBase.totalKills);
		}

		[Fact]
		public void Progress_WithAnAlteredChecksum_IsRefusedAndStartsAfresh()
		{
			FreshStart();
			GameBase.RecordMatch(true, 1, 60.0);
			GameBase.AddExperience(500);
			string saved = GameBase.SaveToString();
			// The checksum is the last tab-separated field: a save ending in a tab and 12345
			// becomes one ending in 12346, with everything before it unchanged.
			int cut = saved.LastIndexOf('\t') + 1;
			string altered = saved.Substring(0, cut) + (int.Parse(saved.Substring(cut)) + 1);

			GameBase.LoadFromString(altered);
			Assert.Equal(0, GameBase.experience);
			Assert.Equal(0, GameBase.matchCount);

			// The unchanged string still loads, so the refusal above came only from the checksum.
			GameBase.LoadFromString(saved);
			Assert.Equal(500, GameBase.experience);
		}

		[Fact]
		public void SaveGuard_PutsBackExperienceChangedBehindTheGamesBack()
		{
			FreshStart();
			GameBase.RecordMatch(true, 1, 60.0);
			GameBase.AddExperience(300);
			int errors = SaveGuard.GetErrorCount();

			// Experience is set directly, not through AddExperience. The next AddExperience goes
			// back to 300 and adds 20, giving 320, with rank still 0, and counts one more error.
			GameBase.experience = 5000000;
			GameBase.AddExperience(20);

			Assert.Equal(320, GameBase.experience);
			Assert.Equal(0, GameBase.rank);
			Assert.Equal(errors + 1, SaveGuard.GetErrorCount());
		}

		[Fact]
		public void Campaign_MovesToTheNextYearAfterFiveScoringMissions()
		{
			FreshStart();
			CampaignMgr.Select("Attack1");
			CampaignMgr.StartNewCampaign();
			Assert.Equal(1954, PrefData.r1q73t6d);
			// entering the campaign the first time gives its first aircraft and a key
			Assert.True(r2n56uca.sd6lls1q(sxc1ihj3.c65dj7tj("P-51D_atg")));
			Assert.Equal(1, q473csi7.s88vz943());

			Assert.False(GameBase.AddCampaignProgress(0));
			// Four calls of 250 do not move the campaign on. The fifth moves it from 1954 to 1955
			// and sets progress back to 0.
			for (int i = 0; i < 4; i++)
			{
				Assert.False(GameBase.AddCampaignProgress(250));
			}
			Assert.True(GameBase.AddCampaignProgress(250));

			Assert.Equal(1955, GameBase.campaignYear);
			Assert.Equal(0, GameBase.campaignProgress);
			Assert.True(GameBase.HasCampaignRecord("Attack1"));
			Assert.False(CampaignMgr.IsFinished());
		}

		[Fact]
		public void Key_UnlocksAnAircraftOnceAndTheUnlockIsSaved()
		{
			FreshStart();
			GameBase.AddSkillPoints(1);

			// One skill point pays for only the first unlock, so A-10C stays locked.
			AppGlobals.TryOpenLevel("A-4A");
			AppGlobals.TryOpenLevel("A-10C");

			Assert.Equal(0, GameBase.skillPoints);
			Assert.True(r2n56uca.vdpfs610("A-4A"));
			Assert.False(r2n56uca.vdpfs610("A-10C"));
			Assert.Equal("A-4A", r2n56uca.x955puu9());
			Assert.Contains("A-4A", GameSettings.GetCode2());
		}

		[Fact]
		public void Settings_SavedByTheOptions_AreReadBackAfterARestart()
		{
			FreshStart();
			SceneFader.Setup();
			Assert.Equal(1f, nc7324g8.x550b51u);
			Assert.False(nc7324g8.nla503i4);

			NetGlob.SaveFloatForKey("SoundVolume", 0.4f);
			NetGlob.SaveBoolForKey("Rudder", true);
			PlayerPrefs.Save();
			// Resetting the engine drops the values held in memory, so the 0.4 volume checked
			// below must come from the saved file.
			EngineHost.Reset();
			SaveData.Load();

			Assert.Equal(0.4f, nc7324g8.x550b51u);
			Assert.Equal(0.2f, nc7324g8.j0i292z7);
			Assert.True(nc7324g8.nla503i4);
			Assert.True(PlayerPrefsX.RudderControls);
		}
	}
}
