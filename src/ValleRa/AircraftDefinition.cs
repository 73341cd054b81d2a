/*
 * Exposes AircraftType's fields and five of its methods under two naming schemes, so that
 * definitions written in either scheme fill one shared AircraftType storage. Each property reads
 * and writes a single base field directly, and each method forwards to one base method with
 * nothing added. Many base fields have a name in both schemes, and each of the five base methods
 * has two names here, so the last write to a field wins whichever name it used. The class holds no
 * state of its own.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// The aircraft definition AircraftType under the two member schemes that its AircraftDefinition children are written in
	/// (F4C_F4D_F4E.cs and Su7_SuperMystere_Vampire_Vautour_Yak36.cs); each member reads and writes the AircraftType field it stands for.
	/// </summary>
	public class AircraftDefinition : AircraftType
	{
		/// <summary>
		/// The first scheme starts here; bJoinable is w9o5ef07, the same field as bool_enabled
		/// below and IsEnabled in AircraftData, so setting bJoinable to true and later bool_enabled
		/// to false leaves w9o5ef07 false.
		/// </summary>
		public bool bJoinable { get { return w9o5ef07; } set { w9o5ef07 = value; } }
		public string KeyIdentStr { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string ident_FullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public k3xs0is5.vw7djewh ident_Origin { get { return t88om52o; } set { t88om52o = value; } }
		public int ident_YearBegin { get { return pec09tgt; } set { pec09tgt = value; } }
		public int ident_YearEnd { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Num_BasicStage { get { return b14l5e81; } set { b14l5e81 = value; } }
		/// <summary>
		/// bCadetPlaneMode shares q41brd93 with _bool_hard_plane, while bMinimumSpecMode (yl51ks39)
		/// has no second-scheme name, so only this scheme sets it.
		/// </summary>
		public bool bCadetPlaneMode { get { return q41brd93; } set { q41brd93 = value; } }
		public bool bMinimumSpecMode { get { return yl51ks39; } set { yl51ks39 = value; } }
		/// <summary>
		/// bFlightSimMode and Can_Turn both write c6729364; FltFM_HasComplexFlightModel (vcechw35)
		/// has no name in the second scheme.
		/// </summary>
		public bool bFlightSimMode { get { return c6729364; } set { c6729364 = value; } }
		public bool FltFM_HasComplexFlightModel { get { return vcechw35; } set { vcechw35 = value; } }
		/// <summary>
		/// FltFM_MinMach and double_we_have_speedupXZ_because_lost_parts both reach he5pui85, a
		/// field AircraftData does not expose.
		/// </summary>
		public double FltFM_MinMach { get { return he5pui85; } set { he5pui85 = value; } }
		/// <summary>
		/// b6xk7y6t is not exposed by the second scheme; AircraftData reads it as MaxNegativeGs.
		/// </summary>
		public double FltFM_ClMax { get { return b6xk7y6t; } set { b6xk7y6t = value; } }
		public double FltFM_MaxAoA { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double FltFM_MinAoA { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double FltFM_RollRate { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double FltFM_MaxReducedAirspeed { get { return u08123kp; } set { u08123kp = value; } }
		/// <summary>
		/// FltFM_Flapcnt (wa1b1v7q) and FltFM_UseSlatFlaps (ro31v71p) exist only in this scheme,
		/// and the count is stored as an int with no range check.
		/// </summary>
		public int FltFM_Flapcnt { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
		public bool FltFM_UseSlatFlaps { get { return ro31v71p; } set { ro31v71p = value; } }
		public double FltFM_ClMachfNumLength { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double FltFM_ClMachfactorMax { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double FltFM_Clfactor1stMaxMach { get { return iy42w682; } set { iy42w682 = value; } }
		public double FltFM_ClfactorZeroMach { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double FltFM_MinMachPitchElevatorValue { get { return c54v95fv; } set { c54v95fv = value; } }
		/// <summary>
		/// OverviewText and str_0016_info write the same string field zata875b, which keeps null or
		/// an empty string as given.
		/// </summary>
		public string OverviewText { get { return zata875b; } set { zata875b = value; } }
		/// <summary>
		/// The Vars_ names reach u6gg61o8 through uti9697r one to one with double_empty_weight
		/// through double_CG_of_fuel; no unit conversion happens, so a value set as
		/// Vars_emptyWeightKG reads back unchanged as double_empty_weight.
		/// </summary>
		public double Vars_emptyWeightKG { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double Vars_maxFuelWeightKG { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double Vars_gearDownSpeedKPH { get { return k476psbn; } set { k476psbn = value; } }
		public double Vars_gearUpSpeedKPH { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double Vars_CanopyCloseSpeedKPH { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double Vars_wingSpanM { get { return v0841a62; } set { v0841a62 = value; } }
		public double Vars_gearDownWingSpanM { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double Vars_gearLengthM { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double Vars_LengthM { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double Vars_HeightM { get { return vib415n6; } set { vib415n6 = value; } }
		public double Vars_WingAreaM { get { return hgm65956; } set { hgm65956 = value; } }
		public double Vars_maxClimbRate { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double Vars_gearNormDownHydPulseRate { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double Vars_gearNormUpHydPulseRate { get { return uti9697r; } set { uti9697r = value; } }
		/// <summary>
		/// Aero_Mach_Cd_Sub1 through Aero_Mach_Ca10 are ec747z2c through w18mf0k5, the fields
		/// double_lift_A through double_wing_area write; setting Aero_Mach_Ca10 to 2.5 makes
		/// double_wing_area read 2.5.
		/// </summary>
		public double Aero_Mach_Cd_Sub1 { get { return ec747z2c; } set { ec747z2c = value; } }
		public double Aero_Mach_Cd_Sup1 { get { return q79928iu; } set { q79928iu = value; } }
		public double Aero_Mach_Cd_K { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double Aero_Mach_Ca0 { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double Aero_Mach_Ca1 { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double Aero_Mach_Ca2 { get { return b23w402q; } set { b23w402q = value; } }
		public double Aero_Mach_Ca3 { get { return p8219wey; } set { p8219wey = value; } }
		public double Aero_Mach_Ca4 { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double Aero_Mach_Ca5 { get { return qq373n7n; } set { qq373n7n = value; } }
		public double Aero_Mach_Ca6 { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double Aero_Mach_Ca7 { get { return u6414h5l; } set { u6414h5l = value; } }
		public double Aero_Mach_Ca8 { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double Aero_Mach_Ca9 { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double Aero_Mach_Ca10 { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		/// <summary>
		/// Aero_Ref1 to Aero_Ref3 share cl3v62d3, r4im22i9 and lk2762l7 with double_num_engines,
		/// double_n_most_rear_to_cg and double_vertical_tail_area; the stored double keeps any
		/// fraction, as nothing here rounds it.
		/// </summary>
		public double Aero_Ref1 { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double Aero_Ref2 { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double Aero_Ref3 { get { return lk2762l7; } set { lk2762l7 = value; } }
		/// <summary>
		/// Aero_AoA_CL_Switch2 and bool_has_afterburner are one flag, j9164xrl; the two lengths
		/// after it share ca0k58i7 and q47x15ar with double_afterburner_thrust and
		/// double_dry_thrust.
		/// </summary>
		public bool Aero_AoA_CL_Switch2 { get { return j9164xrl; } set { j9164xrl = value; } }
		public double Aero_AoA_CLA_Length1 { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double Aero_AoA_CLA_Length2 { get { return q47x15ar; } set { q47x15ar = value; } }
		/// <summary>
		/// StartItemList and StartVarI are the arrays _hardpoints and _hardpointscount reach; the
		/// getters give out the stored arrays, so an element written through one name is seen
		/// through the other, and the lengths of the two are not compared here.
		/// </summary>
		public string[] StartItemList { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] StartVarI { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] VarI_mountPnt { get { return i2trl4yd; } set { i2trl4yd = value; } }
		/// <summary>
		/// g5yjt8xa holds Angles3D values and is also reached as _hardpointanglesY; AircraftData
		/// has no name for it.
		/// </summary>
		public Angles3D[] VarI_mountAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public Vector3D[] bombMount { get { return d341mh1m; } set { d341mh1m = value; } }
		public string MissileItemName { get { return uct3z70m; } set { uct3z70m = value; } }
		public int MissileItemCount { get { return vm1vu162; } set { vm1vu162 = value; } }
		/// <summary>
		/// ebl7eigx is the same double as double_rocket_pod_weight and AircraftData's
		/// RocketPodWeight.
		/// </summary>
		public double FltFM_SlatFlapMaxReducedAirspeed { get { return ebl7eigx; } set { ebl7eigx = value; } }
		/// <summary>
		/// Sensor_ListMount_Item through Sensor_GunRoundsPerMinute reach t1476ma0, nouh0rv0,
		/// q7sz2xee, t8v54ea1 and thm4500b, each also named in the second scheme.
		/// </summary>
		public string[] Sensor_ListMount_Item { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] Sensor_ListFixedNum { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public bool Sensor_HasSightingSystem { get { return q7sz2xee; } set { q7sz2xee = value; } }
		public Vector3D[] Sensor_GunMounts { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int Sensor_GunRoundsPerMinute { get { return thm4500b; } set { thm4500b = value; } }
		/// <summary>
		/// Sensor_RadarIdentStr (j852qetk) and Sensor_MaxScanAzimuth (oub5v74f) have no
		/// second-scheme name; oub5v74f is what AiMind.Settings.maxMissileRange reads as the radar
		/// range that limits radar-missile launches.
		/// </summary>
		public string Sensor_RadarIdentStr { get { return j852qetk; } set { j852qetk = value; } }
		public double Sensor_MaxScanAzimuth { get { return oub5v74f; } set { oub5v74f = value; } }
		/// <summary>
		/// FM_InFlightRefuelingAiron (qn916v55) exists only here, while FM_allowRefuel shares
		/// yu79l45l with base_include_what_to_IL2_net.
		/// </summary>
		public int FM_InFlightRefuelingAiron { get { return qn916v55; } set { qn916v55 = value; } }
		public int FM_allowRefuel { get { return yu79l45l; } set { yu79l45l = value; } }
		/// <summary>
		/// q02p6x0n is read by AiMind.Skill.stressPercent from a target's data; Sensor_RWR_Type
		/// (qc22upk8) has no other name.
		/// </summary>
		public double Sensor_RWR_SnifferRange { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int Sensor_RWR_Type { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D Sensor_localMotionVectorFoot { get { return w3p02u07; } set { w3p02u07 = value; } }
		public Vector3D[] Sensor_localLgRadarReturnArea_A { get { return r5urwj9y; } set { r5urwj9y = value; } }
		/// <summary>
		/// These five Table1D names and the five in the second scheme pair up on dohq5x42,
		/// bl7i5f38, u44n9482, m67fu56b and r7y7k55s, and each table is stored as given.
		/// </summary>
		public Table1D Aero_AoA_CmCurve { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D Aero_SpeedBrakeCdCurve { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D Aero_AoA_CDACurve { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D Aero_AoA_CLA_Length1Max3 { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D Aero_AoA_CLA_Length2Max3 { get { return r7y7k55s; } set { r7y7k55s = value; } }
		/// <summary>
		/// SpawnNetRealUnits, Sensor_RWR_HasBoresightCueing and Sensor_RMAX_AAM belong to this
		/// scheme only; PFM_LoadingSoundKey shares hj4820gu with str_loading_screen.
		/// </summary>
		public bool SpawnNetRealUnits { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public string PFM_LoadingSoundKey { get { return hj4820gu; } set { hj4820gu = value; } }
		public bool Sensor_RWR_HasBoresightCueing { get { return l27mlo9y; } set { l27mlo9y = value; } }
		public double Sensor_RMAX_AAM { get { return h7w8kc5l; } set { h7w8kc5l = value; } }

		/// <summary>
		/// AddConstructorSupportList and InternalInit both run s26cx4f4, and nothing here remembers
		/// a previous call, so calling both runs it twice.
		/// </summary>
		public void AddConstructorSupportList()
		{
			s26cx4f4();
		}

		/// <summary>
		/// Protected, like ClearHardpoints, so only subclasses can run bykk8gs2 through these
		/// names.
		/// </summary>
		protected void InitGroundAttackVariant()
		{
			bykk8gs2();
		}

		/// <summary>
		/// Runs z97v5tp2 with no step of its own, the same call as
		/// multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts below.
		/// </summary>
		public void ReadIntoFMvars()
		{
			z97v5tp2();
		}

		/// <summary>
		/// (F-4C, true) j9ecd25u, the bool set beside the gun fields; true is its default
		/// </summary>
		public bool Sensor_hasRadarSystem { get { return j9ecd25u; } set { j9ecd25u = value; } }

		/// <summary>
		/// The array reaches am6xis38 unchanged, as through build_table1d; its length, null and an
		/// empty array are left to am6xis38.
		/// </summary>
		protected void SetAeroAoACLCurve(double[] values)
		{
			am6xis38(values);
		}

		/// <summary>
		/// l48z7j1a is also reached as InitWeapons and, in AircraftData, as QuickCreateAttributes.
		/// </summary>
		public void SetDefaults()
		{
			l48z7j1a();
		}

		/// <summary>
		/// The second scheme starts here and covers most fields of the first, mostly in the same
		/// order; bool_enabled is w9o5ef07 again, like bJoinable.
		/// </summary>
		public bool bool_enabled { get { return w9o5ef07; } set { w9o5ef07 = value; } }
		public string str_ObjName { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string str_ObjNameForName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public k3xs0is5.vw7djewh enum_country { get { return t88om52o; } set { t88om52o = value; } }
		public int int_year_of { get { return pec09tgt; } set { pec09tgt = value; } }
		public int int_year_of_end { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int int_max_number_attackers { get { return b14l5e81; } set { b14l5e81 = value; } }
		public bool _bool_hard_plane { get { return q41brd93; } set { q41brd93 = value; } }
		public bool Can_Turn { get { return c6729364; } set { c6729364 = value; } }
		/// <summary>
		/// bool_vtol (s9n1509u) and double_degrees_per_second (g605l1zr) have no first-scheme name;
		/// AircraftData reads g605l1zr as AileronMaxAngle.
		/// </summary>
		public bool bool_vtol { get { return s9n1509u; } set { s9n1509u = value; } }
		public double double_degrees_per_second { get { return g605l1zr; } set { g605l1zr = value; } }
		public double double_we_have_speedupXZ_because_lost_parts { get { return he5pui85; } set { he5pui85 = value; } }
		/// <summary>
		/// qcignz69 is AircraftData's ElevatorMaxAngle and has no name in the first scheme.
		/// </summary>
		public double at_least_speed_for_countermeasures { get { return qcignz69; } set { qcignz69 = value; } }
		public double double_accel_takeoff_max_velocity_when_we_stop_add_more_engines { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double double_accel_zero_to_maximum_velocity { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double double_accel_mps_to_max_turn_angle { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double double_max_turn_rate { get { return u08123kp; } set { u08123kp = value; } }
		public double double_climbrate_max { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double double_normal_maneuvering_load { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		/// <summary>
		/// str_ObjNameBase (r976kzbt) is reachable only through this name, in neither the first
		/// scheme nor AircraftData.
		/// </summary>
		public string str_ObjNameBase { get { return r976kzbt; } set { r976kzbt = value; } }
		public double double_finesse_max { get { return iy42w682; } set { iy42w682 = value; } }
		public double double_ma_max_G_limit { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double double_Mass_fully_loaded { get { return c54v95fv; } set { c54v95fv = value; } }
		public string str_0016_info { get { return zata875b; } set { zata875b = value; } }
		public double double_empty_weight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double double_weight_of_fuel { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double double_total_fuel_volume { get { return k476psbn; } set { k476psbn = value; } }
		public double double_body_wing_lift_B { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double double_body_wing_lift_A { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double double_body_lift_B { get { return v0841a62; } set { v0841a62 = value; } }
		public double double_ceiling { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double double_length { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double double_wingspan { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double double_sea_level_max_speed { get { return vib415n6; } set { vib415n6 = value; } }
		public double double_cruise_speed { get { return hgm65956; } set { hgm65956 = value; } }
		public double double_socruise_speed { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double double_CG_of_empty_wing { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double double_CG_of_fuel { get { return uti9697r; } set { uti9697r = value; } }
		public double double_lift_A { get { return ec747z2c; } set { ec747z2c = value; } }
		public double double_lift_B { get { return q79928iu; } set { q79928iu = value; } }
		public double double_lift_C { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double double_lift_D { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double double_lift_E { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double double_lift_L_minus_F { get { return b23w402q; } set { b23w402q = value; } }
		public double double_zero_aoa { get { return p8219wey; } set { p8219wey = value; } }
		public double double_zero_aoa_plus_stall_aoa { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double double_stall_aoa { get { return qq373n7n; } set { qq373n7n = value; } }
		public double double_min_aoa_for_lift_formula { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double double_max_aoa_for_lift_formula { get { return u6414h5l; } set { u6414h5l = value; } }
		public double double_stall_delay { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double double_max_sideslip { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double double_wing_area { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double double_num_engines { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double double_n_most_rear_to_cg { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double double_vertical_tail_area { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool bool_has_afterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double double_afterburner_thrust { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double double_dry_thrust { get { return q47x15ar; } set { q47x15ar = value; } }
		/// <summary>
		/// ue842w53 is a table only this scheme reaches, placed between the thrust doubles and the
		/// hardpoint arrays.
		/// </summary>
		public Table1D max_speed_of_555_mach_to_multiplier__X { get { return ue842w53; } set { ue842w53 = value; } }
		public string[] _hardpoints { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] _hardpointscount { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] _hardpointpositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		/// <summary>
		/// _hardpointanglesY and VarI_mountAngles are both g5yjt8xa, so both schemes see one angles
		/// array.
		/// </summary>
		public Angles3D[] _hardpointanglesY { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public Vector3D[] _vec3d_rocket_pods { get { return d341mh1m; } set { d341mh1m = value; } }
		public string str_rocket_type { get { return uct3z70m; } set { uct3z70m = value; } }
		public int int_rockets_per_pod { get { return vm1vu162; } set { vm1vu162 = value; } }
		public double double_rocket_pod_weight { get { return ebl7eigx; } set { ebl7eigx = value; } }
		public string[] str_hardpoint_type { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] ins_hardpoints_in_guns_in_each_wing { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public bool bool_gun_pods { get { return q7sz2xee; } set { q7sz2xee = value; } }
		public Vector3D[] _vec3d_left_and_right_guns { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int int_sound { get { return thm4500b; } set { thm4500b = value; } }
		/// <summary>
		/// base_include_what_to_IL2_net and FM_allowRefuel share yu79l45l, which AircraftData reads
		/// as CannonCapacity.
		/// </summary>
		public int base_include_what_to_IL2_net { get { return yu79l45l; } set { yu79l45l = value; } }
		/// <summary>
		/// This name, Sensor_RWR_SnifferRange and AircraftData's PitchUpAlpha all write q02p6x0n,
		/// the value AiMind.Skill.stressPercent reads.
		/// </summary>
		public double _double_life_lost_parts_air_parts { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public Vector3D vec3d_tail { get { return w3p02u07; } set { w3p02u07 = value; } }
		public Vector3D[] __vec3d_RadarCenter { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public Table1D c_lift_elevons__SIN_of_elevator_deg__to_aoa_deg { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D c_ailerons_lift { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D max_speed_of_255_mach_to_multiplier__X { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D lift_wing_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x { get { return r7y7k55s; } set { r7y7k55s = value; } }
		/// <summary>
		/// bool_naval (n511pl4u) has no name in the first scheme or in AircraftData.
		/// </summary>
		public bool bool_naval { get { return n511pl4u; } set { n511pl4u = value; } }
		public string str_loading_screen { get { return hj4820gu; } set { hj4820gu = value; } }
		/// <summary>
		/// double_lift_G through double_speed_of_sound_to_tweak_stability (ji2hb9ge to x53jah63)
		/// are reachable only through this scheme; cached_table1d holds a double, not a Table1D.
		/// </summary>
		public double double_lift_G { get { return ji2hb9ge; } set { ji2hb9ge = value; } }
		public double double_lift_patch { get { return xbg47mzc; } set { xbg47mzc = value; } }
		public double double_limit_lift_coefficient { get { return fopq9a98; } set { fopq9a98 = value; } }
		public double double_max_lift_coefficient { get { return jh44dx59; } set { jh44dx59 = value; } }
		public double cached_table1d { get { return r8lc387u; } set { r8lc387u = value; } }
		public double double_speed_of_sound_to_tweak_stability { get { return x53jah63; } set { x53jah63 = value; } }

		/// <summary>
		/// The same protected bykk8gs2 call as InitGroundAttackVariant and AircraftData's
		/// CreateAircraftAttributes.
		/// </summary>
		protected void ClearHardpoints()
		{
			bykk8gs2();
		}

		/// <summary>
		/// Runs l48z7j1a, the same as SetDefaults, so calling both runs it twice.
		/// </summary>
		public void InitWeapons()
		{
			l48z7j1a();
		}

		/// <summary>
		/// Runs s26cx4f4, the same as AddConstructorSupportList and AircraftData's InitStability.
		/// </summary>
		public void InternalInit()
		{
			s26cx4f4();
		}

		/// <summary>
		/// Hands its array to am6xis38 unchanged, as SetAeroAoACLCurve does.
		/// </summary>
		protected void build_table1d(double[] values)
		{
			am6xis38(values);
		}

		/// <summary>
		/// Runs z97v5tp2 and nothing else, like ReadIntoFMvars and AircraftData's
		/// FinalizeFlightModel.
		/// </summary>
		public void multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts()
		{
			z97v5tp2();
		}
	}
}
