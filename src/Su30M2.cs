/*
 * Builds a player-controlled Su-30M2 entirely in its constructor. It first fills scalar flight,
 * mass and aerodynamic constants, defines local coefficient tables, and sets weapons, pylons and
 * the gun. It then calls FillMissingValues, ConstructMyTrajectories and the table Set calls, and
 * finally SetMyStats. The local arrays exist only to feed those closing calls, so a change to one
 * has effect only through them. The int overload reruns all of this via this() and then sets
 * NamingID.
 */
using UnityEngine;
using ValleRa.Math;

public class Su30M2 : ValleRa.AIAircraft
{
	public Su30M2()
		: base()
	{
		//Parameters
		m_isPlayer = true;
		_name = "Su-30M2";
		_longName = "Su-30M2 'Flanker-G'";
		_nationCode = ValleRa.Networking.AeroflyNationCode.RUSSIA_NEW;
		introductionYear = 2011;
		abandonmentYear = 2030;
		_controlMode = 0;
		m_hasFlaps = true;
		hp_max_smoke = 12.0;
		m_turnFactor = 1.5;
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
		_info_short = "The Su-30M2 is a multi-role fighter based on the export Su-30MK2.";

		m_stat_mass_c = 17700;
		m_mass_decr_lin_c = 10185;
		m_mass_decr_sq_c = 306456.4;
		m_mass_decr_cub_c = 67656.8;
		m_mass_decr_4g_c = 400702.5;
		mf_e_max_v0_c = 62.0;

		sp_max_c = 14.7;
		wc_range_c = 4.22;
		hp_max_c = 9;
		xd_s_wing_c = 388.890000;

		alpha_lim_deg_c = 2.0;
		f_cx_0_c = 0.98;

		m_mass_empty_c = 17300;
		m_mass_std_c = 17678.400000;
		f_cy_alin_min_c_x = -0.0586;
		f_cy_alin_max_c_x = 4.4834;
		f_cx_0_c_x = 0.0131;
		f_cx_ind_c_x = -31.2742;
		f_cx_plate_c_x = -2.6394;
		f_cx_supcr_c_x = -0.6668;
		f_cx_ind_c_x_c = -0.0620;
		f_cy_alin_c_x = -0.3116;
		f_cy_alin_min_c_x_c = 0.0218;
		f_cy_alin_max_c_x_c = 0.0723;
		f_mx_alin_c_x = 0.0030;
		f_mz_wz_c_x = -0.9258;
		f_mz_m_v_cy_c_x = 0.719;
		f_mx_wx_c_x = 0.12;
		f_alpha_sec = 30.1400;
		balance_engine_pwr = 240;
		balance_engine_pwr_alt = 231.6;
		wcdd_v_t_max_c = 3.0;

		// Twenty-two entries, handed to ConstructMyTrajectories after FillMissingValues has run;
		// the first six are 1, and the value jumps from 0.974 to 2.442 at the eleventh entry.
		double[] mz_alpha = {1,1,1,1,1,1,0.963,0.970,0.974,0.974,2.442,1.732,2.702,2.805,2.781,2.705,2.657,2.6220,2.5940,2.5700,2.5490,2.5270};
		overload_limit_max = true;
		permitted_mass_max_c = 245190;
		permitted_mass_empty_with_fuel_c = 150441.4;
		// Thirty-two entries falling from 1 to 0, used only by m_cxAoaPlainWing.Set below.
		double[] engine_thruster = {1,0.940,0.883,0.829,0.777,0.727,0.680,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.300,0.277,0.250,0.227,0.2060,0.1870,0.1700,0.1550,0.1400,0.1280,0.1160,0.1050,0.0960,0.0870,0};
		// This table and the next have 23 entries each, ending in 0; they fill the brake and gear
		// drag tables, which are then scaled by the two permitted-mass constants.
		double[] wing_drag_factor = {1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.970,2.192,2.424,2.505,2.616,2.727,2.848,2.990,3.131,3.2930,0};
		double[] wing_lift_factor = {1,0.974,0.957,0.965,0.983,1.017,1.070,1.139,1.226,1.357,1.496,1.678,1.896,2.148,2.400,2.443,2.487,2.530,2.583,2.643,2.704,2.7650,0};
		double wing_unit_drag_factor = 0;
		double wing_unit_lift_factor = 0.1;
		double[] flap_static_lift = {1,1,1,1,1,1,0.982,0.956,0.925,0.925,0.872,0.869,0.869,0.869,0.869,0.869,0.869,0.869,0.869,0.869,0.869,0.869};
		double flap_static_drag = 0;
		double flap_unit_lift = 0.1;
		double[] f_cy_alpha = {1.128,1.12,1.096,1.056,1,
		0.993,0.98,0.959,0.944,0.951,
		0.874,0.816,0.766,0.724,0.687,
		0.661,0.637,0.618,0.608,0.591,
		0.585,0.578};

		allowedWeaponNames = new string[] { "AA-11B", "AA-12B" };
		// Four plus eight gives twelve, matching the pylon entries.
		allowedWeaponCounts = new int[] { 4, 8 };
		// Twelve positions: five left/right pairs mirrored on x, plus two centreline points with x
		// = 0. The directions and the availability mask below also have twelve entries each.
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
		// Only the first eight pylons are enabled; the ±1.098 pair and the two centreline entries
		// are false.
		m_pylonsAvailable = new bool[] {true, true, true, true, true, true, true, true, false, false, false, false};
		allowedGunNames = new string[] { "30MM_GSH301" };
		allowedGunCounts = new int[] { 1 };
		m_gunHardPoint_rounds_count = 150;
		m_gunPositions = new Vector3D[] {
										new Vector3D (1.013, 3.78, 0.593),
									};
		system_name = "N001V";
		eksTakeOffWeight = 113600;
		m_wing_flaps_count = 2;
		m_wing_additional_flaps_count = 2;
		m_flap_control_def_angle = 70;
		m_pylonHardPoints_count = 9;
		m_radarPos = new Vector3D (0.37, -7.82, 0.41);
		m_wingCenter = new Vector3D (2.59, 0, 9.66);
		m_balanRefMassDef = true;

		// Breakpoints are 10 and f_alpha_sec - 2 = 28.14, mapped to 0 and 1; MultiplyScale then
		// applies Angle.deg2Rad to the table.
		alpha_frc = new TablePair (new double[,] { {10, 0}, {f_alpha_sec-2, 1} }, false);
		alpha_frc.MultiplyScale (Angle.deg2Rad);
		error_nose_engine_length = 2;
		offset = new Vector3D(7.314,-6.03,0.418);
		dpnd_cd_be = new Vector3D[2];
		dpnd_cd_be[0] = new Vector3D(-1.16, -8.096, 0.049);
		dpnd_cd_be[1] = new Vector3D(1.16, -8.096, 0.049);

		//Constructor
		FillMissingValues ();
		ConstructMyTrajectories (mz_alpha);
		
		mp_wing_flaps.Set (wing_unit_lift_factor, wing_unit_drag_factor, flap_static_lift, false);
		mp_wing_flaps_cd.Set (flap_unit_lift, flap_static_drag, f_cy_alpha, false);
		
		m_cxAoaPlainWing.Set (609.6, 0, engine_thruster, false);
		// 1 / 10.0 is floating division giving 0.1; written as 1 / 10 it would be integer division
		// and pass 0.
		cd_brake_drag_aoa.Set (1 / 10.0, 0, wing_drag_factor, false);
		// Runs after Set, so it scales the values just loaded from wing_drag_factor by 245190.
		cd_brake_drag_aoa.MultiplyValues (permitted_mass_max_c);
		cd_gear_drag_aoa.Set (1 / 10.0, 0, wing_lift_factor, false);
		cd_gear_drag_aoa.MultiplyValues (permitted_mass_empty_with_fuel_c);
		
		//My Own Customizations
		SetMyStats ();
	}
	/// <summary>
	/// Chains to the parameterless constructor, so the id only adds NamingID on top of the full
	/// setup.
	/// </summary>
	public Su30M2(int id)
		: this()
	{
		//Parameters
		m_isPlayer = true;
		NamingID = id;
	}
}
