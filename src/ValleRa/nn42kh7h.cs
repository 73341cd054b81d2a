using System.Collections.Generic;
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// Picks the ground units of a mission from the catalogue (k96g952r): a random unit in service in the
	/// mission's year and fielded by one of the enemy nations, and returns its catalogue index (-1 if none).
	/// </summary>
	public static class nn42kh7h
	{
		/// <summary>
		/// A unit of the kind (target vehicle, AAA gun or missile site) other than the excluded index and,
		/// unless armorLevel is -1, of that armour class (the mission asks soft targets at the lowest
		/// difficulty and armoured ones from difficulty 10).
		/// </summary>
		public static int ix58h5jz(int year, List<k3xs0is5.vw7djewh> nations, GroundObjectData.qd4u84z2 kind, int excluded, int armorLevel)
		{
			// The whole catalogue is scanned on each call. An excluded value of -1 excludes
			// nothing, since indexes start at 0.
			List<int> candidates = new List<int>();
			int count = ObjectLibrary.GetCount();
			for (int index = 0; index < count; index++)
			{
				GroundObjectData unit = k96g952r.m9izmcdp(index);
				// kind is cast to GroundObjectClass by its number, so both enums must give these
				// kinds the same values.
				if (index != excluded && unit.objectClass == (GroundObjectData.GroundObjectClass)kind && IsFielded(unit, year, nations)
					&& (armorLevel == -1 || unit.ArmorLevel == armorLevel))
				{
					candidates.Add(index);
				}
			}
			return PickOne(candidates);
		}

		/// <summary>
		/// The bonus target that the mission adds to a target group's escort where the enemy fields missile
		/// sites: a radar.
		/// </summary>
		public static int jiqg6i0n(int year, List<k3xs0is5.vw7djewh> nations)
		{
			List<int> candidates = new List<int>();
			int count = ObjectLibrary.GetCount();
			for (int index = 0; index < count; index++)
			{
				GroundObjectData unit = k96g952r.m9izmcdp(index);
				// Radars are chosen by class alone, with no exclusion and no armour filter.
				if (unit.objectClass == GroundObjectData.GroundObjectClass.Radar && IsFielded(unit, year, nations))
				{
					candidates.Add(index);
				}
			}
			return PickOne(candidates);
		}

		private static bool IsFielded(GroundObjectData unit, int year, List<k3xs0is5.vw7djewh> nations)
		{
			// Both ends are inclusive: a unit with pec09tgt 1965 and uw0oe8z6 1975 is fielded in
			// 1965 and in 1975.
			return unit.pec09tgt <= year && year <= unit.uw0oe8z6 && unit.IsNationIn(nations);
		}

		private static int PickOne(List<int> candidates)
		{
			// An empty list returns -1 before GetRandom is called.
			if (candidates.Count == 0)
			{
				return -1;
			}
			return candidates[Random.GetRandom(candidates.Count)];
		}
	}
}
