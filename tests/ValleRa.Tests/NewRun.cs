using System.IO;
using System.Reflection;
using ValleRaPlayer;

namespace ValleRa.Tests
{
	/// <summary>
	/// A new run of the game in the test process. The game keeps its state in statics, as Unity scripts do, and the
	/// tests run many games one after the other: each new one forgets what a new process would not have.
	/// </summary>
	internal class NewRun : GameSettings
	{
		/// <summary>Forgets the codes that GameSettings keeps decrypted in memory, the unlocked aircraft read from them,
		/// the flight of the last run and the progress in memory.</summary>
		public static void Forget()
		{
			code1 = null;
			code2 = null;
			code3 = null;
			isFirstRun = false;
			// A private static set through reflection. Renaming the field breaks this only when
			// the test runs.
			typeof(r2n56uca).GetField("unlocked", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			Define.isGameRunning = false;
			Define.isPaused = false;
			Define.ExitMission();
			GameBase.ResetSaveData();
		}

		/// <summary>A new, empty prefs file.</summary>
		public static string NewPrefs()
		{
			return Path.Combine(Directory.CreateTempSubdirectory("prefs").FullName, "PlayerPrefs.txt");
		}

		/// <summary>The player on that prefs file (a new one when null), with the game's data file in place, as a
		/// phone starts the game.</summary>
		public static Host Player(string prefs)
		{
			string obb = Directory.CreateTempSubdirectory("obb").FullName;
			File.WriteAllText(Path.Combine(obb, "main.1.ValleRa.obb"), "data");
			// Each run gets a new expansion folder with the data file in it.
			GooglePlayDownloader.ExpansionFolder = obb;
			Forget();
			// The game's output is discarded.
			return new Host(TextWriter.Null, prefs ?? NewPrefs());
		}
	}
}
