using System;
using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// The aircraft that the player has unlocked (with the campaign, or with a key) and the one selected to fly.
	/// The unlocked aircraft are kept by name in the settings (the encrypted second code) and read back from there.
	/// </summary>
	public class r2n56uca
	{
		private const char Separator = '|';

		private static List<string> unlocked;

		private static List<string> Unlocked
		{
			get
			{
				// The settings are read once, on first use. Later changes to code 2 made elsewhere
				// are not seen.
				if (unlocked == null)
				{
					unlocked = new List<string>();
					string saved = GameSettings.GetCode2();
					if (!string.IsNullOrEmpty(saved))
					{
						// RemoveEmptyEntries drops gaps from doubled or trailing separators, e.g.
						// "A||B|" gives A and B.
						unlocked.AddRange(saved.Split(new char[] { Separator }, StringSplitOptions.RemoveEmptyEntries));
					}
				}
				return unlocked;
			}
		}

		/// <summary>Unlocks the aircraft named; true when the roster has it and it was locked.</summary>
		public static bool exx9p7v3(string name)
		{
			AircraftType aircraft = sxc1ihj3.s1b6zns0(name);
			// An aircraft already unlocked under any casing returns false, so this adds no
			// duplicates.
			if (aircraft == null || IsUnlocked(aircraft.w644g5m0))
			{
				return false;
			}
			// The change lives only in memory. The settings change only when o8wuvx87's text is
			// written back.
			Unlocked.Add(aircraft.w644g5m0);
			return true;
		}

		/// <summary>Selects the aircraft named to fly, when it is unlocked; true when it was selected.</summary>
		public static bool vdpfs610(string name)
		{
			int index = sxc1ihj3.c65dj7tj(name);
			if (index == -1 || !sd6lls1q(index))
			{
				return false;
			}
			// Only the index is kept, so reordering the roster changes which aircraft is selected.
			GameSettings.playerAircraftIndex = index;
			return true;
		}

		/// <summary>The unlocked aircraft, as they are saved.</summary>
		public static string o8wuvx87()
		{
			// Names must not contain '|', or they come back split in two on reload.
			return string.Join(Separator.ToString(), Unlocked);
		}

		/// <summary>The name of the aircraft selected to fly.</summary>
		public static string x955puu9()
		{
			AircraftType aircraft = sxc1ihj3.cvsv677p(GameSettings.playerAircraftIndex);
			if (aircraft != null)
			{
				return aircraft.w644g5m0;
			}
			return null;
		}

		/// <summary>The number of aircraft unlocked.</summary>
		public static int sv870644()
		{
			return Unlocked.Count;
		}

		/// <summary>The aircraft at the roster index is unlocked.</summary>
		public static bool sd6lls1q(int index)
		{
			AircraftType aircraft = sxc1ihj3.cvsv677p(index);
			return aircraft != null && IsUnlocked(aircraft.w644g5m0);
		}

		private static bool IsUnlocked(string name)
		{
			foreach (string unlockedName in Unlocked)
			{
				// Case is ignored, so a saved "f-4" still matches "F-4".
				if (unlockedName.Equals(name, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}
	}
}
