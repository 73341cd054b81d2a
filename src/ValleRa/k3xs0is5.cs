/*
 * Lists the nations and services that units belong to as the nested enum vw7djewh, and turns each
 * one into the text the screens show through kbo05y6o. The lookup is a single switch with one case
 * per member; it keeps no state and can be called in any order. Static classes elsewhere in the
 * document re-expose chosen members as constants under other names, so those constants follow this
 * enum.
 */
namespace ValleRa
{
	/// <summary>
	/// The nations and services that fly or field the units, with their display names.
	/// </summary>
	public class k3xs0is5
	{
		/// <summary>
		/// Members carry no explicit values, so each gets its position from 0 upward in declaration
		/// order (ALGERIA is 0, AUSTRALIA 1). Inserting or reordering a member shifts the number of
		/// every member after it, which matters to any code that stores or compares those numbers.
		/// </summary>
		public enum vw7djewh
		{
			ALGERIA,
			AUSTRALIA,
			AUSTRALIANNAVY,
			AUSTRIA,
			AZERBAIJAN,
			BAHRAIN,
			BELGIUM,
			BOLIVIA,
			BOTSWANA,
			BRAZIL,
			BRAZILIANNAVY,
			BULGARIA,
			CAMEROON,
			CANADA,
			/// <summary>
			/// CANADA_OLD is a separate value, but kbo05y6o gives it the same text as CANADA, as it
			/// does for the other suffixed names. Only the value tells them apart, not the shown
			/// name.
			/// </summary>
			CANADA_OLD,
			CHAD,
			CHILE,
			COLOMBIA,
			CROATIA,
			CZECHOSLOVAKIA,
			CZECH_OLD,
			DENMARK,
			DOMINICANREPUBLIC,
			EGERMANY,
			EGYPT,
			EGYPT_OLD,
			ESTONIA,
			ETHIOPIA,
			FINLAND,
			FRANCE,
			FRENCHNAVY,
			GABON,
			GEORGIA,
			GERMANY_NEW,
			GHANA,
			GREECE,
			HONDURAS,
			HUNGARY,
			IRAN_OLD,
			IRAQ,
			IRAQ_OLD,
			ISRAEL,
			ITALIANNAVY,
			ITALY,
			IVORYCOAST,
			JAPAN,
			JORDAN,
			KENYA,
			KUWAIT,
			LAOS,
			LAOS_OLD,
			LATVIA,
			LEBANON,
			LIBYA,
			LIBYA_OLD,
			LITHUANIA,
			MACEDONIA,
			MEXICO,
			MOLDOVA,
			MOROCCO,
			NETHERLANDS,
			NETHERLANDSNAVY,
			NEWZEALAND,
			NORWAY,
			OMAN,
			OMAN_OLD,
			PAKISTAN,
			PARAGUAY,
			PERU,
			PHILIPPINES,
			POLAND,
			PORTUGAL,
			QATAR,
			RAF,
			RHODESIA,
			ROMANIA,
			ROYALNAVY,
			RUSSIAN_NAVY,
			RUSSIA_NEW,
			SAUDIARABIA,
			SINGAPORE,
			SKOREA,
			SLOVENIA,
			SOUTHAFRICA,
			SOVIET,
			SOVIET_NAVY,
			SOVIET_PVO,
			SPAIN,
			/// <summary>
			/// Code refers to this member by this exact spelling; its shown text is set separately
			/// in kbo05y6o.
			/// </summary>
			SPAINISHNAVY,
			SVIETNAM,
			SWEDEN,
			SWISS,
			SYEMEN,
			SYRIA,
			TAIWAN,
			THAILAND,
			THAINAVY,
			TOGO,
			TUNISIA,
			TURKEY,
			UAE,
			UKRAINE,
			URUGUAY,
			USAF,
			USAF_OLD,
			USMC,
			USN,
			WGERMANNAVY,
			WGERMANY,
			ZAIRE,
			ZAIRE_OLD,
			ZAIRE_OLD71,
			ZIMBABWE
		}

		/// <summary>
		/// The name that the screens show for a nation.
		/// </summary>
		public static string kbo05y6o(vw7djewh nation)
		{
			// Every case returns directly, so no case falls through and none needs a break. A
			// member added to the enum without a case here still compiles and reaches the fallback
			// at the end.
			switch (nation)
			{
			case vw7djewh.ALGERIA: return "Algeria";
			case vw7djewh.AUSTRALIA: return "Australia";
			case vw7djewh.AUSTRALIANNAVY: return "Royal Australian Navy";
			case vw7djewh.AUSTRIA: return "Austria";
			case vw7djewh.AZERBAIJAN: return "Azerbaijan";
			case vw7djewh.BAHRAIN: return "Bahrain";
			case vw7djewh.BELGIUM: return "Belgium";
			case vw7djewh.BOLIVIA: return "Bolivia";
			case vw7djewh.BOTSWANA: return "Botswana";
			case vw7djewh.BRAZIL: return "Brazil";
			case vw7djewh.BRAZILIANNAVY: return "Brazilian Navy";
			case vw7djewh.BULGARIA: return "Bulgaria";
			case vw7djewh.CAMEROON: return "Cameroon";
			case vw7djewh.CANADA: return "Canada";
			// Same text as CANADA, so a list built from these names can show "Canada" twice for
			// two different values.
			case vw7djewh.CANADA_OLD: return "Canada";
			case vw7djewh.CHAD: return "Chad";
			case vw7djewh.CHILE: return "Chile";
			case vw7djewh.COLOMBIA: return "Colombia";
			case vw7djewh.CROATIA: return "Croatia";
			case vw7djewh.CZECHOSLOVAKIA: return "Czechoslovakia";
			case vw7djewh.CZECH_OLD: return "Czechoslovakia";
			case vw7djewh.DENMARK: return "Denmark";
			case vw7djewh.DOMINICANREPUBLIC: return "Dominican Republic";
			case vw7djewh.EGERMANY: return "East Germany";
			case vw7djewh.EGYPT: return "Egypt";
			case vw7djewh.EGYPT_OLD: return "Egypt";
			case vw7djewh.ESTONIA: return "Estonia";
			case vw7djewh.ETHIOPIA: return "Ethiopia";
			case vw7djewh.FINLAND: return "Finland";
			case vw7djewh.FRANCE: return "France";
			case vw7djewh.FRENCHNAVY: return "French Navy";
			case vw7djewh.GABON: return "Gabon";
			case vw7djewh.GEORGIA: return "Georgia";
			case vw7djewh.GERMANY_NEW: return "Germany";
			case vw7djewh.GHANA: return "Ghana";
			case vw7djewh.GREECE: return "Greece";
			case vw7djewh.HONDURAS: return "Honduras";
			case vw7djewh.HUNGARY: return "Hungary";
			case vw7djewh.IRAN_OLD: return "Iran";
			case vw7djewh.IRAQ: return "Iraq";
			case vw7djewh.IRAQ_OLD: return "Iraq";
			case vw7djewh.ISRAEL: return "Israel";
			case vw7djewh.ITALIANNAVY: return "Italian Navy";
			case vw7djewh.ITALY: return "Italy";
			case vw7djewh.IVORYCOAST: return "Ivory Coast";
			case vw7djewh.JAPAN: return "Japan";
			case vw7djewh.JORDAN: return "Jordan";
			case vw7djewh.KENYA: return "Kenya";
			case vw7djewh.KUWAIT: return "Kuwait";
			case vw7djewh.LAOS: return "Laos";
			case vw7djewh.LAOS_OLD: return "Laos";
			case vw7djewh.LATVIA: return "Latvia";
			case vw7djewh.LEBANON: return "Lebanon";
			case vw7djewh.LIBYA: return "Libya";
			case vw7djewh.LIBYA_OLD: return "Libya";
			case vw7djewh.LITHUANIA: return "Lithuania";
			case vw7djewh.MACEDONIA: return "Macedonia";
			case vw7djewh.MEXICO: return "Mexico";
			case vw7djewh.MOLDOVA: return "Moldova";
			case vw7djewh.MOROCCO: return "Morocco";
			case vw7djewh.NETHERLANDS: return "Netherlands";
			case vw7djewh.NETHERLANDSNAVY: return "Netherlands Navy";
			case vw7djewh.NEWZEALAND: return "New Zealand";
			case vw7djewh.NORWAY: return "Norway";
			case vw7djewh.OMAN: return "Oman";
			case vw7djewh.OMAN_OLD: return "Oman";
			case vw7djewh.PAKISTAN: return "Pakistan";
			case vw7djewh.PARAGUAY: return "Paraguay";
			case vw7djewh.PERU: return "Peru";
			case vw7djewh.PHILIPPINES: return "Philippines";
			case vw7djewh.POLAND: return "Poland";
			case vw7djewh.PORTUGAL: return "Portugal";
			case vw7djewh.QATAR: return "Qatar";
			case vw7djewh.RAF: return "RAF";
			case vw7djewh.RHODESIA: return "Rhodesia";
			case vw7djewh.ROMANIA: return "Romania";
			case vw7djewh.ROYALNAVY: return "Royal Navy";
			case vw7djewh.RUSSIAN_NAVY: return "Russian Navy";
			case vw7djewh.RUSSIA_NEW: return "Russia";
			case vw7djewh.SAUDIARABIA: return "Saudi Arabia";
			case vw7djewh.SINGAPORE: return "Singapore";
			case vw7djewh.SKOREA: return "South Korea";
			case vw7djewh.SLOVENIA: return "Slovenia";
			case vw7djewh.SOUTHAFRICA: return "South Africa";
			// The three Soviet services each get their own text, unlike the suffixed variants that
			// reuse their base name.
			case vw7djewh.SOVIET: return "Soviet Union";
			case vw7djewh.SOVIET_NAVY: return "Soviet Navy";
			case vw7djewh.SOVIET_PVO: return "Soviet PVO";
			case vw7djewh.SPAIN: return "Spain";
			case vw7djewh.SPAINISHNAVY: return "Spanish Navy";
			case vw7djewh.SVIETNAM: return "South Vietnam";
			case vw7djewh.SWEDEN: return "Sweden";
			case vw7djewh.SWISS: return "Switzerland";
			case vw7djewh.SYEMEN: return "South Yemen";
			case vw7djewh.SYRIA: return "Syria";
			case vw7djewh.TAIWAN: return "Taiwan";
			case vw7djewh.THAILAND: return "Thailand";
			case vw7djewh.THAINAVY: return "Thai Navy";
			case vw7djewh.TOGO: return "Togo";
			case vw7djewh.TUNISIA: return "Tunisia";
			case vw7djewh.TURKEY: return "Turkey";
			case vw7djewh.UAE: return "UAE";
			case vw7djewh.UKRAINE: return "Ukraine";
			case vw7djewh.URUGUAY: return "Uruguay";
			// USAF and USAF_OLD both show "USAF"; RAF and UAE likewise show abbreviations rather
			// than full names.
			case vw7djewh.USAF: return "USAF";
			case vw7djewh.USAF_OLD: return "USAF";
			case vw7djewh.USMC: return "US Marines";
			case vw7djewh.USN: return "US Navy";
			case vw7djewh.WGERMANNAVY: return "West German Navy";
			case vw7djewh.WGERMANY: return "West Germany";
			case vw7djewh.ZAIRE: return "Zaire";
			// Both suffixed Zaire values share the "Zaire" text of ZAIRE.
			case vw7djewh.ZAIRE_OLD: return "Zaire";
			case vw7djewh.ZAIRE_OLD71: return "Zaire";
			case vw7djewh.ZIMBABWE: return "Zimbabwe";
			}
			// Reached for a value with no case, such as an int cast to vw7djewh that matches no
			// member. Enum.ToString then returns the number as text, so (vw7djewh)500 shows "500",
			// while a new member without a case shows its identifier.
			return nation.ToString();
		}
	}
}
