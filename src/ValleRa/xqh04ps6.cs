/*
 * Static helpers over AircraftType. One group checks weapon capability by resolving each listed
 * name with pca4l7h5.bd558g13 and testing the result with iw7rs9bm or its btvtqyzp value. The
 * other builds display strings from the aircraft's name and numeric fields.
 */
using System;

namespace ValleRa
{
	public class xqh04ps6
	{
		/// <summary>
		/// Threshold for pec09tgt: values above it get a "?" appended in both name strings.
		/// </summary>
		public const int e37960v3 = 2016;

		public static bool tf5vqu01(AircraftType aircraft)
		{
			return !bzxt42d4(aircraft);
		}

		/// <summary>
		/// True when d341mh1m has entries, or when sed11931() is positive and any name in nca458y5
		/// resolves to a weapon passing iw7rs9bm.r557r32x. tf5vqu01 returns the opposite.
		/// </summary>
		public static bool bzxt42d4(AircraftType aircraft)
		{
			if (aircraft != null && aircraft.d341mh1m != null && aircraft.d341mh1m.Length > 0)
			{
				return true;
			}
			if (aircraft.sed11931() > 0)
			{
				string[] names = aircraft.nca458y5;
				foreach (string name in names)
				{
					MissileDefinition weapon = pca4l7h5.bd558g13(name);
					if (weapon != null && iw7rs9bm.r557r32x(weapon))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Checks only the first slot: true when o420678x[0] is positive and nca458y5[0] names a
		/// weapon whose btvtqyzp is 0.
		/// </summary>
		public static bool o4373ihe(AircraftType aircraft)
		{
			if (aircraft.o420678x != null && aircraft.o420678x[0] > 0 && aircraft.nca458y5 != null)
			{
				MissileDefinition weapon = pca4l7h5.bd558g13(aircraft.nca458y5[0]);
				if (weapon != null)
				{
					return weapon.btvtqyzp == 0;
				}
			}
			return false;
		}

		/// <summary>
		/// Unlike bzxt42d4, scans every listed name and requires a nonzero btvtqyzp as well as
		/// r557r32x.
		/// </summary>
		public static bool ouk06bo6(AircraftType aircraft)
		{
			if (aircraft.nca458y5 != null)
			{
				string[] names = aircraft.nca458y5;
				foreach (string name in names)
				{
					MissileDefinition weapon = pca4l7h5.bd558g13(name);
					if (weapon != null && weapon.btvtqyzp != 0 && iw7rs9bm.r557r32x(weapon))
					{
						return true;
					}
				}
			}
			return false;
		}

		public static bool i56m4q55(AircraftType aircraft)
		{
			if (aircraft.o420678x != null && aircraft.o420678x[0] > 0 && aircraft.nca458y5 != null)
			{
				MissileDefinition weapon = pca4l7h5.bd558g13(aircraft.nca458y5[0]);
				if (weapon != null)
				{
					return iw7rs9bm.w7ng110d(weapon);
				}
			}
			return false;
		}

		public static string j5f00wd2(AircraftType aircraft)
		{
			// Prototypes get only the name plus " (Prototype only)". Others get the name and
			// pec09tgt, with "?" appended when pec09tgt exceeds e37960v3, then " - " and the text
			// for t88om52o.
			string result = ((!aircraft.v42go208) ? ((aircraft.pec09tgt <= e37960v3) ? (aircraft.wnm1rm5c + " " + aircraft.pec09tgt.ToString() + " - " + k3xs0is5.kbo05y6o(aircraft.t88om52o)) : (aircraft.wnm1rm5c + " " + aircraft.pec09tgt.ToString() + "? - " + k3xs0is5.kbo05y6o(aircraft.t88om52o))) : (aircraft.wnm1rm5c + " (Prototype only)"));
			return result;
		}

		public static string m3josfs6(AircraftType aircraft)
		{
			string result = ((!aircraft.v42go208) ? ((aircraft.pec09tgt <= e37960v3) ? (aircraft.wnm1rm5c + " " + aircraft.pec09tgt) : (aircraft.wnm1rm5c + " " + aircraft.pec09tgt + "?")) : aircraft.wnm1rm5c);
			return result;
		}

		public static string e9f067wa(AircraftType aircraft)
		{
			// Mach is shown with two decimals below 1 and one decimal otherwise. The invariant
			// culture keeps the decimal point fixed regardless of locale.
			string text = "Mach ";
			if (aircraft.hgm65956 < 1.0)
			{
				text = text + aircraft.hgm65956.ToString("0.00", (IFormatProvider)global::System.Globalization.CultureInfo.InvariantCulture) + ", ";
			}
			else
			{
				text = text + aircraft.hgm65956.ToString("0.0", (IFormatProvider)global::System.Globalization.CultureInfo.InvariantCulture) + ", ";
			}
			int gunCount = aircraft.f8njdolu();
			if (gunCount > 0)
			{
				if (!aircraft.q7sz2xee)
				{
					if (gunCount > 1)
					{
						text = text + gunCount + " guns, ";
					}
					else
					{
						text = text + gunCount + " gun, ";
					}
				}
				else
				{
					text += "1 gun pod, ";
				}
			}
			else
			{
				text += "no gun, ";
			}
			// When first-slot rockets are listed, the missile part always reads "no missile",
			// giving for example "Mach 0.95, 2 guns, 19 rockets, no missile".
			bool hasRockets = o4373ihe(aircraft);
			if (hasRockets)
			{
				text = text + aircraft.o420678x[0].ToString() + " rockets, ";
				hasRockets = true;
			}
			else if (aircraft.d341mh1m != null)
			{
				text = text + aircraft.d341mh1m.Length + " rocket pods, ";
			}
			int missileCount = aircraft.nx923ph0();
			text = ((missileCount <= 0 || hasRockets) ? (text + "no missile") : ((missileCount <= 1) ? (text + missileCount + " missile") : (text + missileCount + " missiles")));
			string extra = hm6e70do.ccr6847x(aircraft);
			if (!string.IsNullOrEmpty(extra))
			{
				text = text + ", " + extra;
			}
			return text + ". Mission time: " + wvij2qz2.on252611(aircraft.u08123kp) + ".";
		}
	}
}
