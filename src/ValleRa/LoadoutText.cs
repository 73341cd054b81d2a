namespace ValleRa
{
	/// <summary>
	/// The spec texts of the detail sheet: AircraftInfoText under the names that the sheet uses.
	/// </summary>
	public class LoadoutText
	{
		public static string NoneText
		{
			get { return AircraftInfoText.NoneText; }
		}

		/// <summary>
		/// A null details throws NullReferenceException here. GetLoadoutText is the one method that
		/// accepts null.
		/// </summary>
		public static float ThrustWeightRatio(AircraftDetails details)
		{
			return AircraftInfoText.GetThrustToWeight(details.definition);
		}

		/// <summary>Horsepower per pound.</summary>
		public static float PowerWeightRatio(AircraftDetails details)
		{
			return AircraftInfoText.GetPowerToWeight(details.definition);
		}

		/// <summary>The guns of a gun type ("2x 20mm M39 cannons"), None for the first type when there is no gun.</summary>
		public static string GetGunText(AircraftDetails details, int index)
		{
			return AircraftInfoText.GetGunText(details.definition, index);
		}

		/// <summary>The stores of a station, None when empty (or for no aircraft).</summary>
		public static string GetLoadoutText(AircraftDetails details, int station)
		{
			// A null details passes a null definition on, which gives None instead of an
			// exception.
			return AircraftInfoText.GetStationWeaponTextOrNone(details != null ? details.definition : null, station);
		}

		/// <summary>The stores of a station ("4x AIM-9L").</summary>
		public static string GetMissileCount(AircraftDetails details, int station)
		{
			return AircraftInfoText.GetStationWeaponText(details.definition, station);
		}

		/// <summary>The internal rockets ("38x 2.75in rocket").</summary>
		public static string GetRocketCount(AircraftDetails details)
		{
			return AircraftInfoText.GetInternalWeaponText(details.definition);
		}

		/// <summary>ECM, radar warning and decoys, None when it has none.</summary>
		public static string GetCMCount(AircraftDetails details)
		{
			// A null or empty text becomes NoneText, so this row is never blank.
			string text = AircraftInfoText.GetCountermeasuresText(details.definition);
			if (string.IsNullOrEmpty(text))
			{
				return NoneText;
			}
			return text;
		}
	}
}
