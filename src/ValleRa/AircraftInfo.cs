namespace ValleRa
{
	/// <summary>
	/// The detail sheet's title and the loadout tests that choose its rows (xqh04ps6 under readable names).
	/// </summary>
	public class AircraftInfo
	{
		/// <summary>"Name year - nation".</summary>
		public static string getDetailDescription(AircraftDetails details)
		{
			// Only forwards the definition; the title's wording and order come from xqh04ps6.
			return xqh04ps6.j5f00wd2(details.definition);
		}

		/// <summary>An air-to-air loadout: no rockets and no ground-attack stores; the sheet lists heat-seeking and
		/// radar-guided missiles.</summary>
		public static bool IsHeatSeekerUsed(AircraftDetails details)
		{
			// Tests the whole loadout, unlike the two first-station tests below.
			return xqh04ps6.tf5vqu01(details.definition);
		}

		/// <summary>The first station holds infrared missiles.</summary>
		public static bool IsHeatSeekerPresent(AircraftDetails details)
		{
			return xqh04ps6.i56m4q55(details.definition);
		}

		/// <summary>The first station holds unguided rockets.</summary>
		public static bool IsUnguidedRocketsUsed(AircraftDetails details)
		{
			return xqh04ps6.o4373ihe(details.definition);
		}
	}
}
