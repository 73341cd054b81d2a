namespace ValleRa
{
	/// <summary>
	/// The main menu's info box texts (xqh04ps6).
	/// </summary>
	public class AircraftText
	{
		/// <summary>"Name year - nation".</summary>
		public static string GetTitle(AircraftInstance Aircraft)
		{
			// Reads only the definition, so two instances of one type always get the same title.
			return xqh04ps6.j5f00wd2(Aircraft.definition);
		}

		/// <summary>"Mach 2.0, 1 gun, 4 missiles... Mission time: 3:00."</summary>
		public static string GetDescription(AircraftInstance Aircraft)
		{
			return xqh04ps6.e9f067wa(Aircraft.definition);
		}
	}
}
