/*
 * Builds a non-player Su-30SM in its constructor, following the same sequence as the Su-30M2.
 * Scalar flight, mass and aerodynamic constants come first, then local coefficient tables,
 * weapons, twelve pylons and a gun. FillMissingValues, ConstructMyTrajectories and the table Set
 * calls follow, with SetMyStats last. It differs from the Su-30M2 in several coefficients,
 * weapons, radar name, take-off weight and flap angle, and it also sets aileron and yaw values.
 * The local arrays matter only through the calls at the end.
 */
using UnityEngine;
using ValleRa.Math;

public class Su30SM : ValleRa.AIAircraft
{
	public Su30SM()
		: base()
	{
		//Parameters
		m_isPlayer = false;
		_name = "Su-30SM";
		_longName = "Su-30SM 'Flanker-H'";
		_nationCode = ValleRa.Networking.AeroflyNationCode.RUSSIA_NEW;
		introductionYear = 2013;
		abandonmentYear = 2030;
		_controlMode = 2;
		m_hasFlaps = true;
		hp_max_smoke = 12.0;
		m_turnFactor = 1.2;
		dpsi_ail_mod_init = 11.0;
		dpsi_ail_mod_max = 195.48872;
		m_yawFactor = 0.5;
		m_turnMax = 10.0; // degrees
		m_pitchMax = 10.0; // degrees
		m_turnMin = 270.0;
		m_canTankFuel = true;
		idAerodynamicBalance = 2;
		m_gear_up_lift_factor_vs_surface = 0.67;

		//Hidden parameters
		xf_vx_max = 24.5;
		xf_vy_max = 4.5;
		xf_vz_max = 11.72;
		_info_short = "The Su-30SM is an advanced multi-role fighter based on the export Su-30MKI.";

		m_stat_mass_c = 18400;
		m_mass_decr_lin_c = 10000;
		m_mass_decr_sq_c = 318576.1;
		m_mass_decr_cub_c = 70332.5;
		m_mass_decr_4g_c = 416549.5;
		mf_e_max_v0_c = 62.0;

		sp_max_c = 14.7;
		wc_range_c = 4.22;
		hp_max_c = 9;
		xd_s_wing_c = 388.890000;

		alpha_lim_deg_c = 2.0;
		f_cx_0_c = 0.98;

		m_mass_empty_c = 17300;
		m_mass_std_c = 17678.400000;
		f_cy_alin_min_c_x = -0.0694;
		f_cy_alin_max_c_x = 4.9544;
		f_cx_0_c_x = 0.0134;
		f_cx_ind_c_x = -35.5028;
		f_cx_plate_c_x = -3.0871;
		f_cx_supcr_c_x = -0.6688;
		f_cx_ind_c_x_c = -0.0608;
		f_cy_alin_c_x = -0.316;
		f_cy_alin_min_c_x_c = 0.0242;
		f_cy_alin_max_c_x_c = 0.0954;
		f_mx_alin_c_x = 0.0032;
		f_mz_wz_c_x = -1.0598;
		f_mz_m_v_cy_c_x = 0.719;
		f_mx_wx_c_x = 0.12;
		f_alpha_sec = 30.1400;
		balance_engine_pwr = 310;
		balance_engine_pwr_alt = 274.6;
		wcdd_v_t_max_c = 3.0;

		// Twenty-two entries, passed to ConstructMyTrajectories after FillMissingValues has run.
		double[] overload_moment_alpha = {1,1,1,1,1,1,0.963,0.9710,0.976,0.976,2.481,1.720,2.737,2.840,2.820,2.748,2.704,2.668,2.637,2.612,2.590,2.566};
		overload_limit_max = true;
		permitted_mass_max_c = 245190;
		permitted_mass_empty_with_fuel_c = 150441.4;
		// Thirty-two entries from 1 down to 0, used only by m_cxAoaPlainWing.Set.
		double[] engine_thrust_curve = {1,0.940,0.883,0.829,0.777,0.727,0.680,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.300,0.277,0.250,0.227,0.206,0.187,0.170,0.155,0.140,0.128,0.116,0.105,0.096,0.087,0};
		// f_cx_mach and f_cy_mach have 23 entries ending in 0; they fill the brake and gear drag
		// tables, which are then multiplied by permitted_mass_max_c and
		// permitted_mass_empty_with_fuel_c respectively.
		double[] f_cx_mach = {1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.970,2.192,2.424,2.505,2.616,2.727,2.848,2.990,3.131,3.2930,0};
		double[] f_cy_mach = {1,0.974,0.957,0.965,0.983,1.017,1.070,1.139,1.226,1.357,1.496,1.678,1.896,2.148,2.400,2.443,2.487,2.530,2.583,2.643,2.704,2.7650,0};
		double f_cx_flp_add = 0;
		double f_cy_flp_coef = 0.1;
		double[] f_cy_flp = {1,1,1,1,1,0.998,0.976,0.951,0.920,0.920,0.858,0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856};
		double flap_direct_drag = 0;
		double flap_unit_lift = 0.1;
		// f_cy_flp and dcy_dflp both have 22 entries; the first feeds mp_wing_flaps and this one
		// mp_wing_flaps_cd.
		double[] dcy_dflp = {1.14,1.131,1.105,1.061,1,0.991,0.977,0.958,0.943,0.952,0.868,0.805,0.751,0.703,0.664,0.634,0.609,0.587,0.576,0.558,0.551,0.544};
		
		allowedWeaponNames = new string[] { "AA-11D", "AA-12B" };
		// 4 + 8 = 12, equal to the number of pylon entries.
		allowedWeaponCounts = new int[] { 4, 8 };
		m_pylons = new Vector3D[] 	{
										new Vector3D (-7.251, -3.481, 0.185),
										new Vector3D ( 7.251, -3.481, 0.185),
										new Vector3D ( -6.11, -3.862, 0.019),
										new Vector3D (  6.11, -3.862, 0.019),
										new Vector3D ( -4.56, -2.319, -0.173),
										new Vector3D (  4.56, -2.319, -0.173),
										new Vector3D (-3.459, -1.303, -0.173),
										new Vector3D ( 3.459, -1.303, -0.173),
										new Vector3D (-1.098, -0.761, -1.124),
										new Vector3D ( 1.098, -0.761, -1.124),
										new Vector3D (     0, -4.681, -0.25),
										new Vector3D (     0,  0.513, -0.167),
									};
		m_pylons_direction = 	new Angles3D[]	{
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0, -2, 0),
										new Angles3D ( 0, -2, 0),
									};
		// The twelve flags line up with the twelve positions and directions; the ±1.098 pair and
		// the two x = 0 points start disabled.
		m_pylonsAvailable = new bool[] {true, true, true, true, true, true, true, true, false, false, false, false};
		allowedGunNames = new string[] { "30MM_GSH301" };
		allowedGunCounts = new int[] { 1 };
		m_gunHardPoint_rounds_count = 150;
		m_gunPositions = new Vector3D[] {
										new Vector3D (1.013, 3.78, 0.593),
									};
		system_name = "N011M";
		
		//Customizations
		eksTakeOffWeight = 175700;
		m_wing_flaps_count = 2;
		m_wing_additional_flaps_count = 2;
		m_flap_control_def_angle = 80;
		m_pylonHardPoints_count = 9;

		m_radarPos = new Vector3D (0.37, -7.82, 0.41);
		m_wingCenter = new Vector3D (2.59, 0, 9.66);
		m_balanRefMassDef = true;
		
		// f_alpha_sec - 2 gives 28.14, so the table runs from 10 to 28.14, mapped to 0 to 1;
		// MultiplyScale then applies Angle.deg2Rad.
		alpha_frc = new TablePair (new double[,] { {10, 0}, {f_alpha_sec-2, 1} }, false);
		alpha_frc.MultiplyScale (Angle.deg2Rad);
		error_nose_engine_length = 2;
		offset = new Vector3D(7.314,-6.030,0.418);
		dpnd_cd_be = new Vector3D[2];
		dpnd_cd_be[0] = new Vector3D(-1.16, -8.096, 0.049);
		dpnd_cd_be[1] = new Vector3D(1.16, -8.096, 0.049);

		// 0.17453292519943295 is π/18, the radian value of 10 degrees.
		yaw_max_init = 0.17453292519943295;

		//Constructor
		FillMissingValues ();
		ConstructMyTrajectories (overload_moment_alpha);
		
		mp_wing_flaps.Set (f_cy_flp_coef, f_cx_flp_add, f_cy_flp, false);
		mp_wing_flaps_cd.Set (flap_unit_lift, flap_direct_drag, dcy_dflp, false);
		
		m_cxAoaPlainWing.Set (609.6, 0, engine_thrust_curve, false);
		// 1 / 10.0 is floating division (0.1); 1 / 10 would be integer division yielding 0.
		cd_brake_drag_aoa.Set (1 / 10.0, 0, f_cx_mach, false);
		// MultiplyValues comes after Set, so it acts on the values just loaded from f_cx_mach,
		// scaling them by 245190.
		cd_brake_drag_aoa.MultiplyValues (permitted_mass_max_c);
		cd_gear_drag_aoa.Set (1 / 10.0, 0, f_cy_mach, false);
		cd_gear_drag_aoa.MultiplyValues (permitted_mass_empty_with_fuel_c);

		//My Own Customizations
		SetMyStats ();
	}
	/// <summary>
	/// The id overload runs the full setup through this() and adds only NamingID; m_isPlayer stays
	/// false.
	/// </summary>
	public Su30SM(int id)
		: this()
	{
		//Parameters
		m_isPlayer = false;
		NamingID = id;
	}
}
