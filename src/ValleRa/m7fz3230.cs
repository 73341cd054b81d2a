using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// The enemy-aircraft choice (Teacher) under the names that the mission rules (MissionController) call. Each
	/// returns the roster index of an aircraft of the enemy nations, -1 if none.
	/// </summary>
	public static class m7fz3230
	{
		/// <summary>The first enemy type when the campaign year does not hold: from the aircraft's own year on.</summary>
		public static int r3w972q2(AircraftType aircraft, List<k3xs0is5.vw7djewh> nations)
		{
			// Each call builds its own Student list, so the four methods share no state between
			// calls.
			return Teacher.GetStartTeachingClass(aircraft, ToStudents(nations));
		}

		/// <summary>An enemy type in service in the year, newer than the aircraft where there is one.</summary>
		public static int m41w891v(AircraftType aircraft, int year, List<k3xs0is5.vw7djewh> nations)
		{
			return Teacher.GetMaxLevel(aircraft, year, ToStudents(nations));
		}

		/// <summary>The second enemy type when the campaign year does not hold, other than the roster index excluded.</summary>
		public static int d8n9ne0e(AircraftType aircraft, List<k3xs0is5.vw7djewh> nations, int excluded)
		{
			// Pass the index from an earlier pick as excluded so that the two enemy types differ.
			// Pass -1 to exclude nothing.
			return Teacher.GetMaxClass(aircraft, ToStudents(nations), excluded);
		}

		/// <summary>An enemy type in service in the year and not newer than the aircraft, other than the index excluded.</summary>
		public static int h0466d7v(AircraftType aircraft, int year, List<k3xs0is5.vw7djewh> nations, int excluded)
		{
			return Teacher.GetMaxLevelBelow(aircraft, year, ToStudents(nations), excluded);
		}

		/// <summary>
		/// This wraps each nation in a new Student and leaves the list passed in unchanged. A null
		/// list throws at ConvertAll.
		/// </summary>
		private static List<TeachRoom.Student> ToStudents(List<k3xs0is5.vw7djewh> nations)
		{
			return nations.ConvertAll(nation => new TeachRoom.Student(nation));
		}
	}
}
