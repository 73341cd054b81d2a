/*
 * Static front for the current zk57w968 held in k8mc6l70. Each public query forwards to that
 * instance and returns a fixed default when none is set. m763c153 installs an ec2qw1mw instance.
 * e5qwdrpb builds a yearly text report from the aircraft catalog, read by index through sxc1ihj3.
 * It filters AircraftType entries by pec09tgt against the year and by the flags yl51ks39, tu82j2rp
 * and s6r6p6tp. Names are listed flat, or grouped by t88om52o through FormatGrouped when co8y4oi8
 * is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
	public class g3i2g4x1
    {
		/// <summary>
		/// Stays null until m763c153 runs; public methods check it for null, but the private report
		/// helpers dereference it directly and are reached only from inside e5qwdrpb's null check.
		/// </summary>
		public static zk57w968 k8mc6l70;

		public static void x28lee07()
		{
			if (k8mc6l70 != null)
			{
				k8mc6l70.n4un7bhy();
			}
		}

		public static bool wog71hi2()
		{
			if (k8mc6l70 != null)
			{
				return k8mc6l70.jl0m2ybv();
			}
			// With no instance this query reports true, while p3mb65zs, v08e4c98 and s1c0in6q
			// report false or 0, and ht4q94gr reports null.
			return true;
		}
		public static bool p3mb65zs(int first, int second, bool flag)
		{
			if (k8mc6l70 != null)
			{
				return k8mc6l70.n8rz09m7(first, second, flag);
			}
			return false;
		}
		public static int s1c0in6q(int value, int amount)
		{
			if (k8mc6l70 != null)
			{
				return k8mc6l70.w0a4o01e(value, amount);
			}
			return 0;
		}
		public static bool v08e4c98(int year)
		{
			if (k8mc6l70 != null)
			{
				// Both ends are inclusive: with ec2qw1mw's 1954 to 1992, the years 1954 and 1992
				// pass, while 1953 and 1993 fail.
				return year >= k8mc6l70.uo235us8 && !(year > k8mc6l70.f0k61963);
			}
			return false;
		}

		public static bool c8lwi8tc(AircraftType aircraft)
		{
			// True only when PrefData.r1q73t6d lies in the instance's range and the aircraft's
			// pec09tgt is at or before that year.
			if (v08e4c98(PrefData.r1q73t6d))
			{
				return aircraft.pec09tgt <= PrefData.r1q73t6d;
			}
			return false;
		}

		public static string e5qwdrpb(int year)
		{
			string str = string.Empty;
			if (k8mc6l70 != null)
			{
				// Opening text from av84em2b is added only when e7xp61kj is set; ec2qw1mw returns
				// an empty string there.
				if (k8mc6l70.e7xp61kj)
				{
					str = k8mc6l70.av84em2b(year);
				}

				bool addSpacing;
				string newUsers, upgraded, prefix;
				// At or before uo235us8 the report lists everything with pec09tgt up to the year;
				// later years list only what changed in that exact year.
				if (year <= k8mc6l70.uo235us8)
				{
					prefix = str;
					str = prefix + "----- " + ("Aircraft available in " + year.ToString()) + ": -----\n" + GetAvailableAircraft(year) + ".";
				}
				else
				{
					// addSpacing stays true only when there are no new-user entries, which adds an
					// extra blank line before the upgraded section; in grouped mode GetNewUsers
					// returns null, so that case always applies.
					addSpacing = true;
					newUsers = GetNewUsers(year);
					if (!string.IsNullOrEmpty(newUsers))
					{
						addSpacing = false;
					}

					prefix = str;
					str = prefix + "----- " + ("New aircraft available in " + year.ToString()) + ": -----\n" + GetNewAircraft(year) + ".";

					upgraded = GetUpgradedAircraft(year);
					if (!string.IsNullOrEmpty(upgraded))
					{
						if (addSpacing)
						{
							str += "\n";
						}

						prefix = str;
						str = prefix + "\n----- " + ("Aircraft upgraded in " + year.ToString()) + ": -----\n" + upgraded + ".";
					}

					// The new-users section comes last and never appears in grouped mode.
					if (!string.IsNullOrEmpty(newUsers))
					{
						prefix = str;
						str = prefix + "\n----- " + ("New users in " + year.ToString()) + ": -----\n" + newUsers + ".";
					}
				}
			}

			return str;
		}
		public static string ht4q94gr()
		{
			if (k8mc6l70 != null)
			{
				return k8mc6l70.q2v4299x();
			}
			return null;
		}
		
		public static int dvp02jt5()
		{
			if (k8mc6l70 != null)
			{
				return k8mc6l70.ov07h5lh();
			}
			return 0;
		}

		private static string GetAvailableAircraft(int year)
		{
			if (k8mc6l70.co8y4oi8)
			{
				return GetAvailableAircraftGrouped(year);
			}

			string str = string.Empty;
			int num = sxc1ihj3.g435vh08();
			for (int i = 0; i < num; i++)
			{
				int aircraftID = sxc1ihj3.mmxuavk0(i);
				AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
				// The check is cumulative (pec09tgt <= year) and skips s6r6p6tp entries; names are
				// joined with ", " in catalog order.
				if (dataAircraft != null && dataAircraft.pec09tgt <= year && !dataAircraft.s6r6p6tp)
				{
					if (!string.IsNullOrEmpty(str))
					{
						str += ", ";
					}
					str += dataAircraft.wnm1rm5c;
				}
			}
			return str;
		}
		private static string GetNewAircraft(int year)
		{
			string str = string.Empty;
			if (k8mc6l70.co8y4oi8)
			{
				str = GetNewAircraftGrouped(year);
			}
			else
			{
				int num = sxc1ihj3.g435vh08();
				for (int i = 0; i < num; i++)
				{
					int aircraftID = sxc1ihj3.mmxuavk0(i);
					AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
					// Only an exact year match counts here; yl51ks39 entries go to the upgraded
					// list and tu82j2rp entries go to the new-users list.
					if (dataAircraft != null && dataAircraft.pec09tgt == year && !dataAircraft.yl51ks39 && !dataAircraft.tu82j2rp && !dataAircraft.s6r6p6tp)
					{
						if (!string.IsNullOrEmpty(str))
						{
							str += ", ";
						}
						str += dataAircraft.wnm1rm5c;
					}
				}
			}

			if (!string.IsNullOrEmpty(str))
			{
				return str;
			}
			// The fallback sentence replaces an empty list, so this section always has body text;
			// e5qwdrpb then appends the closing period.
			return "No new aircraft are available this year";
		}
		private static string GetUpgradedAircraft(int year)
		{
			if (k8mc6l70.co8y4oi8)
			{
				return GetUpgradedAircraftGrouped(year);
			}

			string str = string.Empty;
			int num = sxc1ihj3.g435vh08();
			for (int i = 0; i < num; i++)
			{
				int aircraftID = sxc1ihj3.mmxuavk0(i);
				AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
				if (dataAircraft != null && dataAircraft.pec09tgt == year && dataAircraft.yl51ks39 && !dataAircraft.s6r6p6tp)
				{
					if (!string.IsNullOrEmpty(str))
					{
						str += ", ";
					}
					str += dataAircraft.wnm1rm5c;
				}
			}
			return str;
		}
		private static string GetNewUsers(int year)
		{
			if (k8mc6l70.co8y4oi8)
			{
				return null;
			}

			string str = string.Empty;
			int num = sxc1ihj3.g435vh08();
			for (int i = 0; i < num; i++)
			{
				int aircraftID = sxc1ihj3.mmxuavk0(i);
				AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
				if (dataAircraft != null && dataAircraft.pec09tgt == year && !dataAircraft.yl51ks39 && dataAircraft.tu82j2rp && !dataAircraft.s6r6p6tp)
				{
					if (!string.IsNullOrEmpty(str))
					{
						str += ", ";
					}
					// Each entry carries its group label from k3xs0is5.kbo05y6o, giving the form
					// "label: name, label: name".
					str = str + k3xs0is5.kbo05y6o(dataAircraft.t88om52o) + ": " + dataAircraft.wnm1rm5c;
				}
			}
			return str;
		}
		private static string GetAvailableAircraftGrouped(int year)
		{
			List<k3xs0is5.vw7djewh> groups = new List<k3xs0is5.vw7djewh>();
			List<AircraftType> aircraftList = new List<AircraftType>();
			int num = sxc1ihj3.g435vh08();
			for (int i = 0; i < num; i++)
			{
				int aircraftID = sxc1ihj3.mmxuavk0(i);
				AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
				if (dataAircraft != null && dataAircraft.pec09tgt <= year && !dataAircraft.s6r6p6tp)
				{
					// groups keeps the first-seen order without duplicates, and aircraftList keeps
					// catalog order; FormatGrouped relies on both orders.
					if (groups.IndexOf(dataAircraft.t88om52o) == -1)
					{
						groups.Add(dataAircraft.t88om52o);
					}
					aircraftList.Add(dataAircraft);
				}
			}
			return FormatGrouped(groups, aircraftList);
		}
		private static string GetNewAircraftGrouped(int year)
		{
			List<k3xs0is5.vw7djewh> groups = new List<k3xs0is5.vw7djewh>();
			List<AircraftType> aircraftList = new List<AircraftType>();
			int num = sxc1ihj3.g435vh08();
			for (int i = 0; i < num; i++)
			{
				int aircraftID = sxc1ihj3.mmxuavk0(i);
				AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
				// Unlike the flat GetNewAircraft, this filter does not exclude tu82j2rp entries.
				if (dataAircraft != null && dataAircraft.pec09tgt == year && !dataAircraft.yl51ks39 && !dataAircraft.s6r6p6tp)
				{
					if (groups.IndexOf(dataAircraft.t88om52o) == -1)
					{
						groups.Add(dataAircraft.t88om52o);
					}
					aircraftList.Add(dataAircraft);
				}
			}
			return FormatGrouped(groups, aircraftList);
		}
		private static string GetUpgradedAircraftGrouped(int year)
		{
			List<k3xs0is5.vw7djewh> groups = new List<k3xs0is5.vw7djewh>();
			List<AircraftType> aircraftList = new List<AircraftType>();
			int num = sxc1ihj3.g435vh08();
			for (int i = 0; i < num; i++)
			{
				int aircraftID = sxc1ihj3.mmxuavk0(i);
				AircraftType dataAircraft = sxc1ihj3.cvsv677p(aircraftID);
				if (dataAircraft != null && dataAircraft.pec09tgt == year && dataAircraft.yl51ks39 && !dataAircraft.s6r6p6tp)
				{
					if (groups.IndexOf(dataAircraft.t88om52o) == -1)
					{
						groups.Add(dataAircraft.t88om52o);
					}
					aircraftList.Add(dataAircraft);
				}
			}
			return FormatGrouped(groups, aircraftList);
		}
		private static string FormatGrouped(List<k3xs0is5.vw7djewh> groups, List<AircraftType> aircraftList)
		{
			string str = string.Empty;
			// Empty input gives an empty string, so an empty grouped result still makes
			// GetNewAircraft use its fallback sentence.
			if (groups.Count > 0 && aircraftList.Count > 0)
			{
				foreach (k3xs0is5.vw7djewh group in groups)
				{
					if (!string.IsNullOrEmpty(str))
					{
						// Groups are separated by ".\n", and the caller adds the final period. For
						// groups A and B with aircraft x (A), y (B) and z (A), the text is "A: x,
						// z.\nB: y" with A and B shown by their labels. Each group scans the whole
						// list.
						str += ".\n";
					}

					str = str + k3xs0is5.kbo05y6o(group) + ": ";
					bool first = true;
					foreach (AircraftType aircraft in aircraftList)
					{
						if (aircraft.t88om52o == group)
						{
							if (!first)
							{
								str += ", ";
							}
							str += aircraft.wnm1rm5c;
							first = false;
						}
					}
				}
			}
			return str;
		}

		public static void m763c153(string name)
		{
			// Replaces any earlier instance with a new ec2qw1mw.
			k8mc6l70 = new ec2qw1mw();
		}
	}
}
