/*
 * Translates between two-character codes and the names in a fixed table, in both directions,
 * through static state shared by every caller. The code-to-name table is built lazily by
 * EnsureLoaded on the first lookup and stays until Clear drops it. GetName is a direct dictionary
 * lookup. GetCode scans the table for a matching name and remembers each hit in a second
 * dictionary, so later lookups of that spelling skip the scan. A missing entry is reported through
 * the return value rather than an exception.
 */
namespace ValleRa
{
	using System.Collections.Generic;

	public class NameCodes
	{
		/// <summary>
		/// Code to name; null until EnsureLoaded fills it, and set back to null by Clear. The keys
		/// are the codes, so each code has exactly one name, but nothing stops two codes from
		/// sharing a name.
		/// </summary>
		private static Dictionary<string, string> codeToName;
		/// <summary>
		/// Name to code, filled only by GetCode after a successful scan. It is keyed by the table's
		/// own spelling of the name (current.Value), which need not be the string the caller
		/// passed.
		/// </summary>
		private static Dictionary<string, string> nameToCodeCache;
		/// <summary>
		/// Returned by GetCode for a null, empty or unmatched name. It is not a key in the table,
		/// so GetName on it returns an empty string.
		/// </summary>
		public const string UnknownCode = "**";
		/// <summary>
		/// Every key added in EnsureLoaded has this many characters.
		/// </summary>
		public const int CodeLength = 2;

		public NameCodes()
		{
		}

		/// <summary>
		/// Builds the table now rather than on the first lookup. Calling it again does nothing
		/// while the table exists.
		/// </summary>
		public static void Initialize()
		{
			EnsureLoaded();
		}

		/// <summary>
		/// Drops both dictionaries. The next lookup rebuilds the code table from scratch and starts
		/// with an empty name cache.
		/// </summary>
		public static void Clear()
		{
			codeToName = null;
			nameToCodeCache = null;
		}

		public static string GetCode(string name)
		{
			// Runs before the try block, so an exception while building the table reaches the
			// caller instead of being swallowed.
			EnsureLoaded();
			// Preset so that a null or empty name, which skips the whole lookup, returns
			// UnknownCode.
			string result = UnknownCode;
			try
			{
				// On a cache hit, TryGetValue has already put the stored code into result and the
				// scan is skipped. On a miss, TryGetValue sets result to null, which is why the
				// next line resets it.
				if (!string.IsNullOrEmpty(name) && !nameToCodeCache.TryGetValue(name, out result))
				{
					result = UnknownCode;
					// Linear scan over every entry that stops at the first name StringUtil.Equal
					// accepts. If two codes shared a name, the one reached first by enumeration
					// would win.
					foreach (KeyValuePair<string, string> current in codeToName)
					{
						if (StringUtil.Equal(current.Value, name, true))
						{
							result = current.Key;
							// Caches under the stored spelling. Suppose StringUtil.Equal accepts a
							// caller's spelling that differs from the stored one. Then the cache
							// misses on the next call, the scan finds the same entry, and Add
							// throws because the key already exists. The empty catch swallows
							// that, and result already holds the found code, so the return value
							// is still the right one.
							nameToCodeCache.Add(current.Value, current.Key);
							break;
						}
					}
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Returns an empty string, never null, for a null, empty or unknown code.
		/// </summary>
		public static string GetName(string code)
		{
			EnsureLoaded();
			try
			{
				string weaponCode;
				if (!string.IsNullOrEmpty(code))
				{
					// Exact-key lookup with the default ordinal string comparer, so "A1" and "a1"
					// are different keys. Unlike GetCode, there is no scan and no cache.
					if (!codeToName.TryGetValue(code, out weaponCode))
					{
						weaponCode = string.Empty;
					}
					return weaponCode;
				}
			}
			catch
			{
			}
			// Reached for a null or empty code, or after an exception inside the try.
			return string.Empty;
		}

		/// <summary>
		/// Builds the shared state on demand. It is called at the top of every public lookup, so
		/// callers never need Initialize first.
		/// </summary>
		private static void EnsureLoaded()
		{
			// The cache is created separately from the table, so Clear followed by any lookup
			// restores both.
			if (nameToCodeCache == null) nameToCodeCache = new Dictionary<string, string>();
			if (codeToName == null)
			{
				// Filled in a local and published only at the end. If an Add throws, the static
				// field stays null and the next call tries again.
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				// Dictionary.Add throws on a repeated key, so any new entry needs an unused
				// two-character code. Changing an existing code changes what GetName returns for
				// it and what GetCode returns for its name.
				dictionary.Add("a1", "AD4");
				dictionary.Add("a2", "A-1H");
				dictionary.Add("a3", "A-1J");
				dictionary.Add("a4", "A-1J_USAF");
				dictionary.Add("a5", "A-4A");
				dictionary.Add("a6", "A-4B");
				dictionary.Add("a7", "A-4C");
				dictionary.Add("a8", "A-4E");
				dictionary.Add("a9", "A-4E_65");
				dictionary.Add("a0", "A-4F");
				dictionary.Add("aa", "A-4F_74");
				dictionary.Add("ab", "A-6A");
				dictionary.Add("ac", "A-6E");
				dictionary.Add("ae", "A-6E_79");
				dictionary.Add("af", "A-7A");
				dictionary.Add("ag", "A-7B");
				dictionary.Add("ah", "A-7C");
				dictionary.Add("ai", "A-7D");
				dictionary.Add("aj", "A-7D_75");
				dictionary.Add("ak", "A-7D_78");
				dictionary.Add("al", "A-7E");
				dictionary.Add("am", "A-7E_74");
				dictionary.Add("an", "A-10A");
				dictionary.Add("ao", "A-10A_78");
				dictionary.Add("ap", "B-57B");
				dictionary.Add("aq", "P-51D_atg");
				dictionary.Add("ar", "F-84F_atg");
				dictionary.Add("as", "F-100C_atg");
				dictionary.Add("at", "F-100D_atg");
				dictionary.Add("au", "F-100D_64_atg");
				dictionary.Add("av", "F-100D_68_atg");
				dictionary.Add("aw", "F-104C_atg");
				dictionary.Add("ax", "F-104C_66_atg");
				dictionary.Add("ay", "CF-104_atg");
				dictionary.Add("az", "CF-104_72_atg");
				dictionary.Add("b1", "CF-104_76_atg");
				dictionary.Add("b2", "F-104G_atg");
				dictionary.Add("b3", "F-104S_atg");
				dictionary.Add("b4", "F-105D_atg");
				dictionary.Add("b5", "F-105D_66_atg");
				dictionary.Add("b6", "F-4B_atg");
				dictionary.Add("b7", "F-4B_65_atg");
				dictionary.Add("b8", "F-4B_67_atg");
				dictionary.Add("b9", "F-4C_atg");
				dictionary.Add("b0", "F-4D_atg");
				dictionary.Add("ba", "F-4D_67_atg");
				dictionary.Add("bb", "F-4E_atg");
				dictionary.Add("bc", "F-4E_72_atg");
				dictionary.Add("bd", "F-4E_75_atg");
				dictionary.Add("be", "F-4F_atg");
				dictionary.Add("bf", "F-4F_80_atg");
				dictionary.Add("bg", "F-4J_atg");
				dictionary.Add("bh", "F-4K_atg");
				dictionary.Add("bi", "F-4K_75_atg");
				dictionary.Add("bj", "F-4M_atg");
				dictionary.Add("bk", "F-4M_75_atg");
				dictionary.Add("bl", "F-4M_80_atg");
				dictionary.Add("bm", "F-4N_atg");
				dictionary.Add("bn", "F-4S_atg");
				dictionary.Add("bo", "F-5A_atg");
				dictionary.Add("bp", "F-5C_atg");
				dictionary.Add("bq", "CF-5A_atg");
				dictionary.Add("br", "NF-5A_atg");
				dictionary.Add("bs", "NF-5A_78_atg");
				dictionary.Add("bt", "F-16A_atg");
				dictionary.Add("bu", "F-16A_82_atg");
				dictionary.Add("bv", "F-16C_atg");
				dictionary.Add("bw", "F-18E_atg");
				dictionary.Add("bx", "Meteor8_atg");
				dictionary.Add("by", "Vampire5_atg1");
				dictionary.Add("bz", "Vampire9_atg1");
				dictionary.Add("c1", "Hunter6_atg");
				dictionary.Add("c2", "Hunter9_atg");
				dictionary.Add("c3", "Harrier1_atg");
				dictionary.Add("c4", "Harrier1A_atg");
				dictionary.Add("c5", "AV-8A_atg");
				dictionary.Add("c6", "Harrier3_atg");
				dictionary.Add("c7", "AV-8B_atg");
				dictionary.Add("c8", "MystereIVA_atg");
				dictionary.Add("c9", "SuperMystereB2_atg");
				dictionary.Add("c0", "VautourIIA");
				dictionary.Add("ca", "Mirage3E_atg");
				dictionary.Add("cb", "Mirage5BA_atg");
				dictionary.Add("cc", "Mirage5BA_80_atg");
				dictionary.Add("cd", "Mirage5F_atg");
				dictionary.Add("ce", "MiG-17F_atg");
				dictionary.Add("cf", "MiG-17PF_atg");
				dictionary.Add("cg", "MiG-19S_atg");
				dictionary.Add("ch", "MiG-21F_atg");
				dictionary.Add("ci", "MiG-21PFM_atg");
				dictionary.Add("cj", "MiG-21S_atg");
				dictionary.Add("ck", "MiG-21M_atg");
				dictionary.Add("cl", "MiG-21SM_atg");
				dictionary.Add("cm", "MiG-21MF_atg");
				dictionary.Add("cn", "MiG-21bis_atg");
				dictionary.Add("co", "MiG-23M_atg");
				dictionary.Add("cp", "MiG-23MF_atg");
				dictionary.Add("cq", "MiG-23BN");
				dictionary.Add("cr", "MiG-23ML_atg");
				dictionary.Add("cs", "MiG-23MLA_atg");
				dictionary.Add("ct", "MiG-23MLD_atg");
				dictionary.Add("cu", "MiG-27");
				dictionary.Add("cv", "MiG-29A_atg");
				dictionary.Add("cw", "MiG-29C_atg");
				dictionary.Add("cx", "Su-7B_atg");
				dictionary.Add("cy", "Su-7BM_atg");
				dictionary.Add("cz", "Su-7BMK_atg");
				dictionary.Add("d1", "Su-25");
				dictionary.Add("d2", "Su-25_86");
				dictionary.Add("d3", "Su-25_89");
				dictionary.Add("d4", "F-84F");
				dictionary.Add("d5", "F-100C");
				dictionary.Add("d6", "F-100D");
				dictionary.Add("d7", "F-100D_64");
				dictionary.Add("d8", "F-4C");
				dictionary.Add("d9", "F-4D");
				dictionary.Add("d0", "F-4E");
				dictionary.Add("da", "F-4E_72");
				dictionary.Add("db", "F-4E_75");
				dictionary.Add("dc", "F-16A");
				dictionary.Add("dd", "F-16A_82");
				dictionary.Add("de", "F-16C");
				dictionary.Add("df", "MiG-17");
				dictionary.Add("dg", "MiG-17F");
				dictionary.Add("dh", "MiG-17PF");
				dictionary.Add("di", "MiG-19S");
				dictionary.Add("dj", "MiG-21F");
				dictionary.Add("dk", "MiG-21PFM");
				dictionary.Add("dl", "MiG-21S");
				dictionary.Add("dm", "MiG-21SM");
				dictionary.Add("dn", "MiG-21bis");
				dictionary.Add("do", "MiG-23M");
				dictionary.Add("dp", "MiG-23ML");
				dictionary.Add("dq", "MiG-23MLA");
				dictionary.Add("dr", "MiG-29A");
				dictionary.Add("ds", "MiG-29C");
				dictionary.Add("dt", "F-18A_atg");
				dictionary.Add("du", "F-18C_atg");
				dictionary.Add("dv", "F-15E_atg");
				dictionary.Add("dw", "AV-8Bp_atg");
				dictionary.Add("dx", "Su-30M2_atg");
				dictionary.Add("dy", "A-10C");
				dictionary.Add("dz", "F-18D_MC_atg");
				dictionary.Add("e1", "F-18F_atg");
				dictionary.Add("e2", "JaguarA_atg");
				dictionary.Add("e3", "JaguarA_78_atg");
				dictionary.Add("e4", "JaguarA_91_atg");
				dictionary.Add("e5", "Jaguar1_atg");
				dictionary.Add("e6", "Jaguar1_78_atg");
				dictionary.Add("e7", "Jaguar1A_atg");
				dictionary.Add("e8", "Jaguar1A_90_atg");
				dictionary.Add("e9", "Jaguar3_atg");
				dictionary.Add("e0", "A-4M");
				dictionary.Add("ea", "A-4M_74");
				dictionary.Add("eb", "A-4M_77");
				dictionary.Add("ec", "MirageF1C_atg");
				dictionary.Add("ed", "MirageF1C_200_atg");
				dictionary.Add("ee", "MirageF1CT_atg");
				dictionary.Add("ef", "Mirage2000D");
				dictionary.Add("eg", "Su-27SM_atg");
				dictionary.Add("eh", "Su-33_atg");
				dictionary.Add("ei", "Su-30SM_atg");
				dictionary.Add("ej", "MiG-29S_atg");
				dictionary.Add("ek", "MiG-29SMT_atg");
				dictionary.Add("el", "MiG-29K_atg");
				dictionary.Add("em", "Su-17");
				dictionary.Add("en", "Su-17M");
				dictionary.Add("eo", "RafaleB_atg");
				dictionary.Add("ep", "RafaleM_atg");
				dictionary.Add("eq", "RafaleC_atg");
				dictionary.Add("er", "A-4M_85");
				dictionary.Add("es", "Su-27SM3_atg");
				dictionary.Add("et", "Yak-36M_atg");
				dictionary.Add("eu", "Yak-38_atg");
				dictionary.Add("ev", "Yak-38M_atg");
				dictionary.Add("11", "AA-1");
				dictionary.Add("12", "AA-10A");
				dictionary.Add("13", "AA-11");
				dictionary.Add("14", "AA-11B");
				dictionary.Add("15", "AA-12");
				dictionary.Add("16", "AA-1B");
				dictionary.Add("17", "AA-1C");
				dictionary.Add("18", "AA-2");
				dictionary.Add("19", "AA-2C");
				dictionary.Add("10", "AA-2D");
				dictionary.Add("1a", "AA-3A");
				dictionary.Add("1b", "AA-3B");
				dictionary.Add("1c", "AA-3D");
				dictionary.Add("1e", "AA-6A");
				dictionary.Add("1f", "AA-6B");
				dictionary.Add("1g", "AA-6C");
				dictionary.Add("1h", "AA-7A");
				dictionary.Add("1i", "AA-7C");
				dictionary.Add("1j", "AA-8");
				dictionary.Add("1k", "AA-8B");
				dictionary.Add("1l", "AGM-12A");
				dictionary.Add("1m", "AGM-12B");
				dictionary.Add("1n", "AGM-45A");
				dictionary.Add("1o", "AGM-45B");
				dictionary.Add("1p", "AGM-65A");
				dictionary.Add("1q", "AGM-65B");
				dictionary.Add("1r", "AGM-65D");
				dictionary.Add("1s", "AGM-65E");
				dictionary.Add("1t", "AGM-65F");
				dictionary.Add("1u", "AGM-78D");
				dictionary.Add("1v", "AIM-120A");
				dictionary.Add("1w", "AIM-120B");
				dictionary.Add("1x", "AIM-120C");
				dictionary.Add("1y", "AIM-120D");
				dictionary.Add("1z", "AIM-132");
				dictionary.Add("21", "AIM-4D");
				dictionary.Add("22", "AIM-54A");
				dictionary.Add("23", "AIM-54C");
				dictionary.Add("24", "AIM-7D");
				dictionary.Add("25", "AIM-7E");
				dictionary.Add("26", "AIM-7E-2");
				dictionary.Add("27", "AIM-7E-4");
				dictionary.Add("28", "AIM-7F");
				dictionary.Add("29", "AIM-7M");
				dictionary.Add("20", "AIM-7P");
				dictionary.Add("2a", "AIM-9B");
				dictionary.Add("2b", "AIM-9D");
				dictionary.Add("2c", "AIM-9E");
				dictionary.Add("2d", "AIM-9E-2");
				dictionary.Add("2e", "AIM-9F");
				dictionary.Add("2f", "AIM-9G");
				dictionary.Add("2g", "AIM-9H");
				dictionary.Add("2h", "AIM-9J");
				dictionary.Add("2i", "AIM-9L");
				dictionary.Add("2j", "AIM-9M");
				dictionary.Add("2k", "AIM-9N");
				dictionary.Add("2l", "AIM-9P");
				dictionary.Add("2m", "AIM-9P-2");
				dictionary.Add("2n", "AIM-9P-3");
				dictionary.Add("2o", "AIM-9P-4");
				dictionary.Add("2p", "AIM-9P-5");
				dictionary.Add("2q", "AIM-9X");
				dictionary.Add("2r", "AS-10");
				dictionary.Add("2s", "AS-10ML");
				dictionary.Add("2t", "AS-10MT");
				dictionary.Add("2u", "AS-12MP");
				dictionary.Add("2v", "AS-30");
				dictionary.Add("2w", "AS-7");
				dictionary.Add("2x", "AS-7M");
				dictionary.Add("2y", "Firestreak");
				dictionary.Add("2z", "HVAR_5");
				dictionary.Add("31", "IRIS-T");
				dictionary.Add("32", "R530");
				dictionary.Add("33", "R530E");
				dictionary.Add("34", "R550");
				dictionary.Add("35", "R550-2");
				dictionary.Add("36", "S530D");
				dictionary.Add("37", "S530F");
				dictionary.Add("38", "MICA-EM");
				dictionary.Add("39", "MICA-IR");
				dictionary.Add("30", "MIM-23A");
				dictionary.Add("3a", "MIM-23B");
				dictionary.Add("3b", "MIM-23C");
				dictionary.Add("3c", "Python3");
				dictionary.Add("3d", "Redtop");
				dictionary.Add("3e", "Rocket_275");
				dictionary.Add("3f", "Rocket_57mm");
				dictionary.Add("3g", "Rocket_68mm");
				dictionary.Add("3h", "RP-3");
				dictionary.Add("3i", "RVV-MD");
				dictionary.Add("3j", "RVV-SD");
				dictionary.Add("3k", "SA-2B");
				dictionary.Add("3l", "SA-2C");
				dictionary.Add("3m", "SA-2E");
				dictionary.Add("3n", "SA-2F");
				dictionary.Add("3o", "SA-6");
				dictionary.Add("3p", "SA-8");
				dictionary.Add("3q", "SA-8B");
				dictionary.Add("3r", "Shafrir2");
				dictionary.Add("3s", "Skyflash");
				dictionary.Add("3t", "AA-9");
				dictionary.Add("3u", "AA-9B");
				dictionary.Add("3v", "AA-11C");
				dictionary.Add("3w", "AA-12B");
				dictionary.Add("3x", "AA-13");
				dictionary.Add("3y", "AA-11D");
				dictionary.Add("3z", "Aspide");
				dictionary.Add("4a", "Meteor");
				dictionary.Add("4b", "Rocket_80mm");
				dictionary.Add("4c", "SBU-54");
				dictionary.Add("4d", "SBU-64");
				dictionary.Add("4e", "Brimstone");
				dictionary.Add("4f", "Brimstone2");
				dictionary.Add("4g", "AS-14");
				dictionary.Add("4h", "SBU-38");
				dictionary.Add("61", "30CAL_M2");
				dictionary.Add("62", "303CAL_BROWNING");
				dictionary.Add("63", "762MM_M134");
				dictionary.Add("64", "12MM_BREDA");
				dictionary.Add("65", "50CAL_M2");
				dictionary.Add("66", "50CAL_M3");
				dictionary.Add("67", "13MM_MG131");
				dictionary.Add("68", "14MM_KPV");
				dictionary.Add("69", "20MM_HS404");
				dictionary.Add("60", "20MM_HISPANO2");
				dictionary.Add("6a", "20MM_HISPANO5");
				dictionary.Add("6b", "20MM_M2");
				dictionary.Add("6c", "20MM_M3");
				dictionary.Add("6d", "20MM_M24");
				dictionary.Add("6e", "20MM_M39");
				dictionary.Add("6f", "20MM_M61A1");
				dictionary.Add("6g", "20MM_M61A2");
				dictionary.Add("6h", "20MM_M168");
				dictionary.Add("6i", "20MM_MG151");
				dictionary.Add("6j", "20MM_MK11");
				dictionary.Add("6k", "20MM_MK12");
				dictionary.Add("6l", "20MM_MK15");
				dictionary.Add("6m", "20MM_MK16");
				dictionary.Add("6n", "20MM_SHVAK");
				dictionary.Add("6o", "23MM_AM23");
				dictionary.Add("6p", "23MM_AZP23");
				dictionary.Add("6q", "23MM_GSH23");
				dictionary.Add("6r", "23MM_GSH623");
				dictionary.Add("6s", "23MM_NR23");
				dictionary.Add("6t", "23MM_NS23");
				dictionary.Add("6u", "23MM_ZU23");
				dictionary.Add("6v", "25MM_GAU12");
				dictionary.Add("6w", "27MM_BK27");
				dictionary.Add("6x", "30MM_ADEN3M");
				dictionary.Add("6y", "30MM_ADEN4");
				dictionary.Add("6z", "30MM_DEFA541");
				dictionary.Add("71", "30MM_DEFA552");
				dictionary.Add("72", "30MM_DEFA553");
				dictionary.Add("73", "30MM_DEFA554");
				dictionary.Add("74", "30MM_GAU8");
				dictionary.Add("75", "30MM_GAU13");
				dictionary.Add("76", "30MM_GIATM791");
				dictionary.Add("77", "30MM_GSH301");
				dictionary.Add("78", "30MM_GSH302");
				dictionary.Add("79", "30MM_GSH630");
				dictionary.Add("70", "30MM_KCA");
				dictionary.Add("7a", "30MM_NR30");
				dictionary.Add("7b", "30MM_TYPE301");
				dictionary.Add("7c", "37MM_M4");
				dictionary.Add("7d", "37MM_M10");
				dictionary.Add("7e", "37MM_N37D");
				dictionary.Add("7f", "37MM_NS37");
				dictionary.Add("7g", "57MM_S68");
				dictionary.Add("7h", "GP_GP9");
				dictionary.Add("7i", "GP_MK4");
				dictionary.Add("7j", "GP_SUU16");
				dictionary.Add("7k", "GP_SUU23");
				dictionary.Add("7l", "GP_UPK23");
				dictionary.Add("7m", "25MM_GAU22");
				dictionary.Add("7n", "GP_GAU22");
				// The only assignment that makes the table visible to GetCode and GetName.
				codeToName = dictionary;
			}
		}
	}
}
