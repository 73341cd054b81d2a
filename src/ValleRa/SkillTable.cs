namespace ValleRa
{
	/// <summary>
	/// What skill points (keys) buy: one aircraft of the roster each, the campaign's first aircraft being given.
	/// </summary>
	public class SkillTable
	{
		/// <summary>The skill points that unlock every aircraft of the campaign roster.</summary>
		public static int GetTotalCost()
		{
			// One less for the given first aircraft: 8 in the roster cost 7, and an empty roster
			// gives -1.
			return MissionSelectHelper.GetLeadingUnitCount() - 1;
		}

		/// <summary>The name of the aircraft at a roster index.</summary>
		public static string GetName(int index)
		{
			return MissionSelectHelper.GetUnitName(index);
		}
	}
}
