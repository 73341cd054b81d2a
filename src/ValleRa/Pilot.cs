namespace ValleRa
{
	/// <summary>
	/// A pilot of the mission, as the statistics are asked about it.
	/// </summary>
	public class Pilot
	{
		/// <summary>The level that the help messages compare with the campaign's: for an aircraft of the menus (UIYearData),
		/// the year it enters service.</summary>
		public int currentLevel;
	}
}
