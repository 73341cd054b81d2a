namespace ValleRa
{
	/// <summary>
	/// ObjectLibrary, the catalogue of ground units, under the names the mission set-up (z314t199) uses:
	/// a unit by its index, and the index of a unit by its name (case ignored, as the SAM launchers name
	/// their radars "HAWK_Radar" where the radar is "Hawk_Radar").
	/// </summary>
	public static class k96g952r
	{
		public static GroundObjectData m9izmcdp(int index)
		{
			// The index goes to ObjectLibrary as given; there is no range check here.
			return ObjectLibrary.GetByIndex(index);
		}

		public static int dch5igxu(string name)
		{
			// Callers test for -1 elsewhere in the mission code, so keep that convention for names
			// that are not found.
			return ObjectLibrary.GetIndexOf(name);
		}
	}
}
