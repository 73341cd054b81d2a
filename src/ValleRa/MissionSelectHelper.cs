using System;
using System.Collections.Generic;

namespace ValleRa {
  public static class MissionSelectHelper {
    // static constructor flag
    static bool initialized = false;

    static List<AircraftType> units;
    /// <summary>
    /// Stays null until BuildFilter runs. Each later call to BuildFilter replaces it.
    /// </summary>
    static List<int> filteredIndices = null;

    /// <summary>
    /// Matches w644g5m0 case-insensitively and returns the first match in list order, or null if
    /// there is none.
    /// </summary>
    public static AircraftType GetUnit (string unitName) {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      foreach (AircraftType unit in units) {
        if (unit.w644g5m0.Equals (unitName, StringComparison.OrdinalIgnoreCase)) {
          return unit;
        }
      }

      return null;
    }

    /// <summary>
    /// Uses the same case-insensitive, first-match rule as GetUnit and returns -1 when no unit
    /// matches.
    /// </summary>
    public static int GetUnitIndex (string unitName) {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      int i = 0;
      foreach (AircraftType unit in units) {
        if (unit.w644g5m0.Equals (unitName, StringComparison.OrdinalIgnoreCase)) {
          return i;
        }
        i++;
      }

      return -1;
    }

    /// <summary>
    /// An index outside the list makes the list indexer throw here, whereas GetUnitAt returns null
    /// for the same index.
    /// </summary>
    public static string GetUnitName (int index) {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      AircraftType unit = units [index];
      if (unit != null)
        return unit.w644g5m0;
      return null;
    }

    public static AircraftType GetUnitAt (int index) {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      if (index >= 0 && index < units.Count)
        return units [index];
      return null;
    }


    public static int GetUnitCount () {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      return units.Count;
    }

    /// <summary>
    /// Counts units from the start of the list up to the first one with s6r6p6tp set. Units after
    /// that point are not counted, even if their flag is false, so the result depends on the order
    /// set in Initialize.
    /// </summary>
    public static int GetLeadingUnitCount () {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      int i = 0;
      foreach (AircraftType unit in units) {
        if (unit.s6r6p6tp == false)
          i++;
        else
          break;
      }
      return i;
    }

    /// <summary>
    /// Rebuilds the filter from scratch each time. A maxYear of -1 turns off the year limit. Units
    /// with s6r6p6tp set are never included, whatever the other arguments are. The third argument
    /// is not read.
    /// </summary>
    public static void BuildFilter (int maxYear, bool includeAll, int unused) {
      // first do static conctructor
      if (!initialized) {
        Initialize ();
      }

      filteredIndices = new List<int> ();
      for (int i = 0; i < units.Count; i++) {
        AircraftType unit = units [i];
        if (maxYear == -1 || unit.pec09tgt <= maxYear) {
          if (includeAll || unit.q41brd93 == false) {
            if (unit.s6r6p6tp == false) {
              filteredIndices.Add (i);
            }
          }
        }
      }
    }

    /// <summary>
    /// None of the filtered-list methods call Initialize. They need BuildFilter to have run first,
    /// otherwise filteredIndices is still null.
    /// </summary>
    public static int GetFilteredCount () {
      return filteredIndices.Count;
    }

    public static int GetFilteredUnitIndex (int position) {
      return filteredIndices [position];
    }

    /// <summary>
    /// Steps forward from the matching or nearest lower filtered entry and wraps from the last
    /// entry to the first. Example: with [2, 5, 9], unitIndex 6 gives 9 and unitIndex 9 gives 2.
    /// Throws ArgumentOutOfRangeException if the filter is empty.
    /// </summary>
    public static int GetNextUnitIndex (int unitIndex) {
      int i = FindFilteredPosition (unitIndex) + 1;
      if (i >= filteredIndices.Count) {
        i = 0;
      }
      return filteredIndices [i];
    }

    /// <summary>
    /// Steps back from the matching or nearest lower filtered entry and wraps from the first entry
    /// to the last. Example: with [2, 5, 9], unitIndex 6 gives 2 and unitIndex 2 gives 9.
    /// </summary>
    public static int GetPreviousUnitIndex (int unitIndex) {
      int i = FindFilteredPosition (unitIndex) - 1;
      if (i < 0) {
        i = filteredIndices.Count - 1;
      }
      return filteredIndices [i];
    }

    public static int GetNearestUnitIndex (int unitIndex) {
      return filteredIndices [FindFilteredPosition (unitIndex)];
    }

    /// <summary>
    /// Returns the position of unitIndex in filteredIndices if it is there. Otherwise it returns
    /// the position of the largest entry below it, or 0 if every entry is larger. Example: with [2,
    /// 5, 9], unitIndex 6 gives 1 and unitIndex 1 gives 0. The early break relies on
    /// filteredIndices being ascending, which BuildFilter guarantees by adding indices in loop
    /// order. An empty list also gives 0.
    /// </summary>
    static int FindFilteredPosition (int unitIndex) {
      int j = 0;
      for (int i = 0; i < filteredIndices.Count; i++) {
        int candidate = filteredIndices [i];
        if (unitIndex == candidate) {
          return i;
        } else if (unitIndex > candidate)
          j = i;
        else
          break;
      }
      return j;
    }

    /// <summary>
    /// The order of these calls fixes every unit index used by GetUnitIndex, GetUnitAt, the filter
    /// and GetLeadingUnitCount. Inserting or reordering entries shifts the indices that callers may
    /// have stored. The flag is set only after the list is fully built.
    /// </summary>
    static void Initialize () {
      units = new List<AircraftType> ();
      units.Add (new AD_4());
      units.Add (new A1H());
      units.Add (new A1J());
      units.Add (new A1J_USAF());
      units.Add (new A4A());
      units.Add (new A_4B());
      units.Add (new A_4C());
      units.Add (new A_4E_62_A_4E_70());
      units.Add (new A_4E_65());
      units.Add (new A_4F());
      units.Add (new A4F74());
      units.Add (new A4M71());
      units.Add (new A4M74());
      units.Add (new A4M77());
      units.Add (new A4M85(28));
      units.Add (new A6A());
      units.Add (new A6E());
      units.Add (new A6E_79());
      units.Add (new A7A());
      units.Add (new A7B());
      units.Add (new A7C());
      units.Add (new A7D());
      units.Add (new A7D_75());
      units.Add (new A7D_78());
      units.Add (new A7E());
      units.Add (new A7E_74());
      units.Add (new A10A());
      units.Add (new A10A_78());
      units.Add (new A10C(78));
      units.Add (new B57B());
      units.Add (new P51D_atg());
      // units.Add (new h3896eds()); // F-84F_atg: defined nowhere
      // units.Add (new bp263g8k()); // F-100C_atg: defined nowhere
      // units.Add (new fagio3e1()); // F-100D_atg: defined nowhere
      // units.Add (new g91r045y()); // F-100D_64_atg: defined nowhere
      // units.Add (new v3n4b412()); // F-100D_68_atg: defined nowhere
      units.Add (new F104CAtg());
      units.Add (new F104C66Atg());
      units.Add (new CF104_atg());
      units.Add (new CF104_72_atg());
      units.Add (new CF104_76_atg());
      units.Add (new F104GAtg());
      units.Add (new F104SAtg());
      units.Add (new F105D_atg());
      units.Add (new F105D_66_atg());
      units.Add (new F4B_ATG());
      units.Add (new F4B_65_ATG());
      units.Add (new F4B_67_ATG());
      units.Add (new F4C_ATG());
      units.Add (new F4D_ATG());
      units.Add (new F4D_67_ATG());
      units.Add (new F4E_atg());
      units.Add (new F4E_72_atg());
      units.Add (new F4E_75_atg(15));
      units.Add (new F4FAttack());
      units.Add (new F4F80Attack());
      units.Add (new F4JAttack());
      units.Add (new F4KAtg());
      units.Add (new F4K75Atg());
      units.Add (new PhantomF4MAttack());
      units.Add (new F4M75Atg());
      units.Add (new PhantomF4M1980Attack());
      units.Add (new PhantomF4NAttack());
      units.Add (new PhantomF4SAttack());
      // units.Add (new gy1wa06v()); // F-5A_atg: defined nowhere
      // units.Add (new i34881j3()); // F-5C_atg: defined nowhere
      units.Add (new CF5A_atg());
      // units.Add (new awy9ul0i()); // NF-5A_atg: defined nowhere
      // units.Add (new b5wn9b4x()); // NF-5A_78_atg: defined nowhere
      units.Add (new F15E_atg(35));
      units.Add (new F16AAtg(18));
      units.Add (new F16A82Atg(20));
      units.Add (new F16CAtg(26));
      // units.Add (new a19q5zc6(22)); // F-18A_atg: defined nowhere
      // units.Add (new r13t0b14(32)); // F-18C_atg: defined nowhere
      // units.Add (new z41i8f79(36)); // F-18D_MC_atg: defined nowhere
      // units.Add (new db792pv8(56)); // F-18E_atg (F18E_ATG): the F18E definition it builds on is not in the source
      // units.Add (new z8g482q9(61)); // F-18F_atg (F18F_ATG): the F18E definition it builds on is not in the source
      units.Add (new Meteor8_atg());
      units.Add (new Vampire5Attack());
      units.Add (new Vampire9Attack());
      units.Add (new Hunter6Atg());
      units.Add (new Hunter9Atg());
      // units.Add (new pc8b6ii8()); // Harrier1_atg (Harrier1Atg): the m9235xn2 definition it builds on is not in the source
      // units.Add (new wbto67dq()); // Harrier1A_atg (Harrier1AAtg): the y86ys0mi definition it builds on is not in the source
      units.Add (new AV_8A_AG());
      units.Add (new Harrier3Atg());
      units.Add (new AV_8B_AG(27));
      units.Add (new AV_8B_N_AG(46));
      // units.Add (new t44o230x()); // MystereIVA_atg: defined nowhere
      units.Add (new SuperMystereB2Attack());
      units.Add (new VautourIIA());
      units.Add (new Mirage3E_atg());
      // units.Add (new ng6x2d3r()); // Mirage5BA_atg: defined nowhere
      // units.Add (new qe18k3ia()); // Mirage5BA_80_atg: defined nowhere
      // units.Add (new g99u9xyx()); // Mirage5F_atg: defined nowhere
      // units.Add (new z68iu18m()); // MirageF1C_atg: defined nowhere
      // units.Add (new m9077rcf()); // MirageF1C_200_atg: defined nowhere
      // units.Add (new m4hjdzm3(41)); // MirageF1CT_atg: defined nowhere
      units.Add (new Mirage2000D(47));
      units.Add (new JaguarA_atg());
      units.Add (new JaguarA_78_atg());
      units.Add (new JaguarA_91_atg(40));
      units.Add (new Jaguar1Atg());
      units.Add (new Jaguar178Atg());
      units.Add (new Jaguar1AAtg(23));
      units.Add (new Jaguar1A90Atg(38));
      units.Add (new Jaguar3_atg(51));
      units.Add (new Jaguar3A_atg(60));
      units.Add (new RafaleB_atg(76));
      units.Add (new MiG17F_atg());
      units.Add (new MiG17PF_atg());
      units.Add (new MiG19S_atg());
      units.Add (new MiG21F_atg());
      units.Add (new MiG21PFM_atg());
      units.Add (new MiG21SAttack());
      units.Add (new MiG21M_atg());
      units.Add (new MiG21SMAttack());
      units.Add (new MiG21MF_atg());
      units.Add (new MiG21BisAttack());
      units.Add (new MiG23M_atg());
      units.Add (new MiG23MF_atg());
      units.Add (new MiG23BN());
      units.Add (new MiG23ML_atg());
      units.Add (new MiG23MLA_atg());
      units.Add (new MiG23MLD_atg());
      units.Add (new MiG27());
      units.Add (new MiG29A_atg(24));
      units.Add (new MiG29C_atg(30));
      units.Add (new MiG29S_atg(45));
      units.Add (new MiG29SMT_atg(79));
      units.Add (new MiG29K_atg(96));
      // units.Add (new p6682e44()); // Su-7B_atg (Su7BAttack): the Su7B definition it builds on is not in the source
      // units.Add (new q8b53sa9()); // Su-7BM_atg (Su7BMAttack): the Su7BM definition it builds on is not in the source
      // units.Add (new jks3vrr8()); // Su-7BMK_atg: defined nowhere
      // units.Add (new r9a075t7()); // Su-17: defined nowhere
      // units.Add (new h9n8d995()); // Su-17M: defined nowhere
      // units.Add (new i17eqb41(21)); // Su-25: defined nowhere
      units.Add (new Su25Frogfoot86(31));
      units.Add (new Su25Frogfoot89(37));
      units.Add (new Su27SMAtg(69));
      units.Add (new Su27SM3Atg(86));
      units.Add (new Su30M2Atg(85));
      // units.Add (new fwv53bt1(55)); // Su-30SM_atg or Su-33_atg: defined nowhere
      units.Add (new Yak36MAttack());
      units.Add (new Unit_flyable_airplane_Yak38_atg());
      // units.Add (new k74z45u4(true)); // F-84F: defined nowhere
      // units.Add (new w7ifjujy(true)); // F-100C: defined nowhere
      // units.Add (new ez51jhmn(true)); // F-100D: defined nowhere
      // units.Add (new z7j6b78w(true)); // F-100D_64: defined nowhere
      units.Add (new F4C(true));
      units.Add (new F4D(true));
      units.Add (new F4E(true));
      units.Add (new F4E_72(true));
      units.Add (new F4E_75(true));
      units.Add (new F16A(true));
      units.Add (new F16A82(true));
      units.Add (new F16C(true));
      units.Add (new MiG17(true));
      units.Add (new MiG17F(true));
      units.Add (new MiG17PF(true));
      units.Add (new MiG19S(true));
      units.Add (new MiG21F(true));
      units.Add (new MiG21PFM(true));
      units.Add (new MiG21S(true));
      units.Add (new MiG21SM(true));
      units.Add (new MiG21Bis(true));
      units.Add (new MiG23M(true));
      units.Add (new MiG23ML(true));
      units.Add (new MiG23MLA(true));
      units.Add (new MiG29A(true));
      units.Add (new MiG29C(true));
      initialized = true;
    }
  }
}
