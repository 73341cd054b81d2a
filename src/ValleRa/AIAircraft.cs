/*
 * Lets a subclass of AircraftType describe an aircraft through descriptive member names instead of
 * the coded fields that the Rafale files assign directly. Every property is a bare pass-through
 * with no check or conversion, so values are stored exactly as given. The array properties return
 * the stored array itself, so editing its elements changes the aircraft's data. Each of the four
 * methods makes a single call to a setup step. The Rafale constructors run those steps as
 * s26cx4f4, am6xis38, then z97v5tp2, and their ground-attack variants run l48z7j1a after the base
 * constructor.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// The aircraft definition AircraftType under the member names of the Su-30 files and the Su-27SM/SM3 ground-attack variants;
	/// each member reads and writes the AircraftType field it stands for.
	/// </summary>
	public class AIAircraft : AircraftType
	{
		/// <summary>
		/// Same storage as w9o5ef07, which the Rafale constructors write directly, so both names
		/// see one value.
		/// </summary>
		public bool m_isPlayer { get { return w9o5ef07; } set { w9o5ef07 = value; } }
		public string _name { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string _longName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public k3xs0is5.vw7djewh _nationCode { get { return t88om52o; } set { t88om52o = value; } }
		public int introductionYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int abandonmentYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int _controlMode { get { return b14l5e81; } set { b14l5e81 = value; } }
		public bool is_PJS_Stealth { get { return c6729364; } set { c6729364 = value; } }
		public bool m_hasFlaps { get { return vcechw35; } set { vcechw35 = value; } }
		public double hp_max_smoke { get { return g605l1zr; } set { g605l1zr = value; } }
		/// <summary>
		/// Backed by qcignz69, a different field from the one behind dpsi_ail_mod_max below. The
		/// Rafale files set only this one, to 11.
		/// </summary>
		public double dpsi_ail_mod_init { get { return qcignz69; } set { qcignz69 = value; } }
		public double m_yawFactor { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double m_turnMax { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double m_pitchMax { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double m_turnMin { get { return u08123kp; } set { u08123kp = value; } }
		public int idAerodynamicBalance { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
		public bool m_canTankFuel { get { return ro31v71p; } set { ro31v71p = value; } }
		public double m_gear_up_lift_factor_vs_surface { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public string wiki_name { get { return r976kzbt; } set { r976kzbt = value; } }
		public double xf_vx_max { get { return iy42w682; } set { iy42w682 = value; } }
		public double xf_vy_max { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double xf_vz_max { get { return c54v95fv; } set { c54v95fv = value; } }
		public string _info_short { get { return zata875b; } set { zata875b = value; } }
		public double m_stat_mass_c { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double m_mass_decr_lin_c { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double m_mass_decr_sq_c { get { return k476psbn; } set { k476psbn = value; } }
		public double m_mass_decr_cub_c { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double m_mass_decr_4g_c { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double mf_e_max_v0_c { get { return v0841a62; } set { v0841a62 = value; } }
		public double sp_max_c { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double wc_range_c { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double hp_max_c { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double xd_s_wing_c { get { return vib415n6; } set { vib415n6 = value; } }
		public double alpha_lim_deg_c { get { return hgm65956; } set { hgm65956 = value; } }
		/// <summary>
		/// f_cx_0_c and f_cx_0_c_x look alike but back different fields, bz3hv6ow and r0woeqkg.
		/// </summary>
		public double f_cx_0_c { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double m_mass_empty_c { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double m_mass_std_c { get { return uti9697r; } set { uti9697r = value; } }
		public double f_cy_alin_min_c_x { get { return ec747z2c; } set { ec747z2c = value; } }
		public double f_cy_alin_max_c_x { get { return q79928iu; } set { q79928iu = value; } }
		public double f_cx_0_c_x { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double f_cx_ind_c_x { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double f_cx_plate_c_x { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double f_cx_supcr_c_x { get { return b23w402q; } set { b23w402q = value; } }
		public double f_cx_ind_c_x_c { get { return p8219wey; } set { p8219wey = value; } }
		public double f_cy_alin_c_x { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double f_cy_alin_min_c_x_c { get { return qq373n7n; } set { qq373n7n = value; } }
		public double f_cy_alin_max_c_x_c { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double f_mx_alin_c_x { get { return u6414h5l; } set { u6414h5l = value; } }
		public double f_mz_wz_c_x { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double f_mz_m_v_cy_c_x { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double f_mx_wx_c_x { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double f_alpha_sec { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double balance_engine_pwr { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double balance_engine_pwr_alt { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double wcdd_v_t_max_c { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool overload_limit_max { get { return j9164xrl; } set { j9164xrl = value; } }
		public double permitted_mass_max_c { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double permitted_mass_empty_with_fuel_c { get { return q47x15ar; } set { q47x15ar = value; } }
		/// <summary>
		/// Names pair with allowedWeaponCounts by index. In the Rafale files the counts sum to the
		/// length of m_pylons (4+4=8, 6+4=10).
		/// </summary>
		public string[] allowedWeaponNames { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] allowedWeaponCounts { get { return o420678x; } set { o420678x = value; } }
		/// <summary>
		/// Indexed together with m_pylons_direction, so replacing one needs a same-length
		/// replacement of the other.
		/// </summary>
		public Vector3D[] m_pylons { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] m_pylons_direction { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		/// <summary>
		/// Can be null, because the Rafale ground-attack variants assign null here.
		/// </summary>
		public bool[] m_pylonsAvailable { get { return jqj8liz4; } set { jqj8liz4 = value; } }
		public string[] allowedGunNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] allowedGunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public Vector3D[] m_gunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int m_gunHardPoint_rounds_count { get { return thm4500b; } set { thm4500b = value; } }
		public string system_name { get { return j852qetk; } set { j852qetk = value; } }
		public double eksTakeOffWeight { get { return oub5v74f; } set { oub5v74f = value; } }
		public int m_wing_flaps_count { get { return qn916v55; } set { qn916v55 = value; } }
		public int m_wing_additional_flaps_count { get { return yu79l45l; } set { yu79l45l = value; } }
		public double m_flap_control_def_angle { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int m_pylonHardPoints_count { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D m_radarPos { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D m_wingCenter { get { return dc1rb396; } set { dc1rb396 = value; } }
		public bool m_balanRefMassDef { get { return w60y2h0w; } set { w60y2h0w = value; } }
		public Vector3D offset { get { return w3p02u07; } set { w3p02u07 = value; } }
		public Vector3D[] dpnd_cd_be { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public Table1D mp_wing_flaps { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D mp_wing_flaps_cd { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D m_cxAoaPlainWing { get { return u44n9482; } set { u44n9482 = value; } }
		/// <summary>
		/// The Rafale constructors load this with Set and then scale it with MultiplyValues by the
		/// value behind permitted_mass_max_c.
		/// </summary>
		public Table1D cd_brake_drag_aoa { get { return m67fu56b; } set { m67fu56b = value; } }
		/// <summary>
		/// Loaded the same way, but scaled by a literal equal to permitted_mass_empty_with_fuel_c
		/// rather than by that property.
		/// </summary>
		public Table1D cd_gear_drag_aoa { get { return r7y7k55s; } set { r7y7k55s = value; } }
		/// <summary>
		/// The int constructors set this only after this() has built everything else.
		/// </summary>
		public int NamingID { get { return c29za9hj; } set { c29za9hj = value; } }
		public double m_turnFactor { get { return z30qcb1s; } set { z30qcb1s = value; } }
		public double dpsi_ail_mod_max { get { return nbyigvtr; } set { nbyigvtr = value; } }
		/// <summary>
		/// In the Rafale files this is built from a two-row array whose second row reads
		/// f_alpha_sec minus 2, so f_alpha_sec must be set first.
		/// </summary>
		public TablePair alpha_frc { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double error_nose_engine_length { get { return cez2326i; } set { cez2326i = value; } }

		/// <summary>
		/// Protected, so only subclasses reach it. The Rafale constructors pass a 20-value array to
		/// the same step.
		/// </summary>
		protected void ConstructMyTrajectories(double[] values)
		{
			am6xis38(values);
		}

		/// <summary>
		/// The Rafale ground-attack variants call this step last, after the base constructor has
		/// already run the step behind SetMyStats.
		/// </summary>
		public void FillMissingAtgValues()
		{
			l48z7j1a();
		}

		/// <summary>
		/// In the Rafale order this comes before ConstructMyTrajectories and before any table is
		/// loaded.
		/// </summary>
		public void FillMissingValues()
		{
			s26cx4f4();
		}

		/// <summary>
		/// In the Rafale order this is the last call, once all tables are loaded and scaled.
		/// </summary>
		public void SetMyStats()
		{
			z97v5tp2();
		}

		/// <summary>
		/// nozzle deflection (radians), set only on the thrust-vectoring Su-30SM
		/// </summary>
		public double yaw_max_init { get { return naek1649; } set { naek1649 = value; } }
	}
}
