// The player: runs the game on the engine stand-in from its first scene, as a phone would.
using System;
using System.Globalization;
using System.IO;

namespace ValleRaPlayer
{
	public static class Program
	{
		/// <summary>
		/// Printed for --help and after an unknown option; the scene it names comes from
		/// Scenes.First.
		/// </summary>
		private const string Usage =
@"Usage: dotnet run --project player -- [options]

Runs the game on the engine stand-in, from its first scene (" + Scenes.First + @"), and prints each scene
change and what the screen shows (the GUI's labels, boxes, buttons and images with their rects, in the
480x320 screen, origin top left) whenever it changes. A frame is 0.02 s.

Options:
  --scene NAME        start at that scene instead of the first
  --frames N          run at most N frames (default 1500); the game's own quit ends the run sooner
  --input SCRIPT      input steps, separated by ';':
                        tap X Y          a finger down and up at a screen point
                        hold X Y N       a finger held at a point for N frames
                        key escape|menu  a key pressed (escape is the phone's back key)
                        tilt X Y Z       the device's acceleration (flat: 0 0 -1)
                        axis NAME V      an input axis (km_Horizontal, km_Vertical...)
                        pause | resume   the app sent to the background and back
                        wait N           let N frames pass
                        scene NAME       wait until that scene is loaded
                        screen           print the screen now
  --input-file FILE   the same steps read from a file
  --prefs FILE        the file that keeps the saved settings and progress
                      (default: $HOME/.local/share/ValleRa/PlayerPrefs.txt)
  --obb-folder DIR    the folder that stands for the phone's external storage, where the boot
                      scene looks for the game's data file (main.*.obb); an empty DIR means no
                      external storage (default: the player's obb folder, which holds one)
  --quiet             print only scene changes, errors and the last screen
  --help              this text";

		/// <summary>
		/// Parses the options in order, then starts the first scene, queues the input, runs the
		/// frames and prints the last screen. Exit codes are 0 after help or a full run, 1 when the
		/// scene cannot be built, and 2 for an unknown option.
		/// </summary>
		public static int Main(string[] args)
		{
			string scene = Scenes.First;
			int frames = 1500;
			string input = "";
			string prefs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "ValleRa", "PlayerPrefs.txt");
			bool quiet = false;
			string obbFolder = Path.Combine(AppContext.BaseDirectory, "obb");
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i];
				// Null when the option is the last argument, so a value-taking option there gets
				// null.
				string next = i + 1 < args.Length ? args[i + 1] : null;
				switch (a)
				{
				case "--help":
				case "-h":
					Console.WriteLine(Usage);
					return 0;
				case "--scene":
					scene = next;
					// Skips the value just consumed so it is not read as an option.
					i++;
					break;
				case "--frames":
					frames = int.Parse(next, CultureInfo.InvariantCulture);
					i++;
					break;
				case "--input":
					// --input may repeat, and each value ends in ';' so steps from separate
					// options stay apart: "--input 'tap 1 2' --input 'wait 5'" gives "tap 1 2;wait
					// 5;".
					input += next + ";";
					i++;
					break;
				case "--input-file":
					// The newline separates the file's last step from whatever follows, since
					// Host.Script splits on ';' and '\n'.
					input += File.ReadAllText(next) + "\n";
					i++;
					break;
				case "--prefs":
					prefs = next;
					i++;
					break;
				case "--obb-folder":
					obbFolder = next;
					i++;
					break;
				case "--quiet":
					quiet = true;
					break;
				default:
					Console.Error.WriteLine("unknown option " + a + "\n\n" + Usage);
					return 2;
				}
			}
			// Set before the Host is made and the boot scene is started.
			GooglePlayDownloader.ExpansionFolder = obbFolder;
			Host host = new Host(Console.Out, prefs);
			// With --quiet, scene changes and errors still print through the Host's engine
			// callbacks.
			host.PrintChanges = !quiet;
			if (!host.Start(scene))
			{
				return 1;
			}
			host.Script(input);
			host.Run(frames);
			// Prints even with --quiet, so every run ends with the screen.
			host.PrintScreen(true);
			host.Stop();
			return 0;
		}
	}
}
