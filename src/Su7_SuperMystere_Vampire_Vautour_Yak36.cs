/*
 * Defines aircraft variants as classes whose constructors do nothing but fill inherited settings
 * with fixed numbers and hand them to base-class routines. Each base definition deriving from
 * ValleRa.AircraftDefinition sets its scalar fields, weapon positions and local lookup arrays,
 * then calls InternalInit and build_table1d, loads the arrays into Table1D members with Set, and
 * ends with multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts. Each attack subclass
 * runs only after its base constructor has finished, as C# requires. It then overwrites the name,
 * turning flag and weapon fields, and ends with InitWeapons where it calls it. No method here is
 * called from outside its own constructor chain.
 */
using ValleRa;
using ValleRa.Math;
using System;

/// <summary>
/// Every assignment here replaces the value that the Su7BM constructor left, because that
/// constructor has already run in full before this body starts.
/// </summary>
public class Su7BMAttack : Su7BM
{
    public Su7BMAttack()
    {
        bool_enabled = true;
        // Attack variants here take their base name plus "_atg", either directly in str_ObjName or
        // through str_ObjNameBase. Two variants of one aircraft need distinct str_ObjName values
        // to be told apart by anything that looks them up by name.
        str_ObjName = "Su-7BM_atg";
        // Can_Turn is cleared in every attack subclass in this file, and also in the VautourIIA
        // and Yak36M base definitions.
        Can_Turn = false;
        _bool_hard_plane = false;
        // A new two-element array replaces any pod array from the base class. The two positions
        // mirror each other on x (−2.42 and +2.42) with equal y and z, so the left and right pods
        // stay symmetric.
        _vec3d_rocket_pods = new ValleRa.Math.Vector3D[2];
        _vec3d_rocket_pods[0] = new ValleRa.Math.Vector3D(-2.42, -0.19, -0.69);
        _vec3d_rocket_pods[1] = new ValleRa.Math.Vector3D(2.42, -0.19, -0.69);
        // With two pod positions and int_rockets_per_pod at 16, this variant lists 32 rockets in
        // total. Su7BAttack and Yak36MAttack use the same 57mm type, count and 276.0 pod weight.
        str_rocket_type = "Rocket_57mm";
        int_rockets_per_pod = 16;
        double_rocket_pod_weight = 276.0;
        // InitWeapons comes last, after the pod array, rocket type, count and pod weight have all
        // been assigned. Any of them it uses therefore already holds this class's values rather
        // than the base class's.
        InitWeapons();
    }
}
/// <summary>
/// Same body as Su7BMAttack line for line, applied on top of Su7B. If the pod layout changes in one
/// class, the other stays on the old numbers unless it is edited too.
/// </summary>
public class Su7BAttack : Su7B
{
    public Su7BAttack()
    {
        bool_enabled = true;
        str_ObjName = "Su-7B_atg";
        Can_Turn = false;
        // _bool_hard_plane is set false here, as in Su7BMAttack. Vampire9 and Yak36M set it true
        // on their base definitions.
        _bool_hard_plane = false;
        _vec3d_rocket_pods = new ValleRa.Math.Vector3D[2];
        _vec3d_rocket_pods[0] = new ValleRa.Math.Vector3D(-2.42, -0.19, -0.69);
        _vec3d_rocket_pods[1] = new ValleRa.Math.Vector3D(2.42, -0.19, -0.69);
        str_rocket_type = "Rocket_57mm";
        int_rockets_per_pod = 16;
        double_rocket_pod_weight = 276.0;
        // Must stay the last call, for the same reason as in Su7BMAttack.
        InitWeapons();
    }
}
/// <summary>
/// Only definition in this file with bool_has_afterburner true, and so the only one that loads and
/// scales the lift_wing_multiplier_incidence table.
/// </summary>
public class SuperMystereB2 : ValleRa.AircraftDefinition
{
    public SuperMystereB2()
    {
        bool_enabled = true;
        str_ObjName = "SuperMystereB2";
        str_ObjNameForName = "Super Mystère B.2";
        // Country values come from ValleRa.NationInfo.Country. FRANCE is shared with VautourIIA,
        // RAF with both Vampires, and SOVIET_NAVY with Yak36M.
        enum_country = ValleRa.NationInfo.Country.FRANCE;
        // int_year_of and int_year_of_end give a span; each definition here uses a start year
        // earlier than its end year, such as 1957 to 1960 here.
        int_year_of = 1957;
        int_year_of_end = 1960;
        int_max_number_attackers = 2;
        double_accel_takeoff_max_velocity_when_we_stop_add_more_engines = 0.3;
        double_accel_zero_to_maximum_velocity = 2.0;
        double_accel_mps_to_max_turn_angle = 2.0;
        double_max_turn_rate = 120.0;
        double_climbrate_max = 990.0;
        double_normal_maneuvering_load = 1.08;
        double_finesse_max = 21.5;
        double_ma_max_G_limit = 4.2;
        double_Mass_fully_loaded = 7.85;
        str_loading_screen = "loading_mystere";
        str_0016_info = "The Super Mystère B.2 is a French supersonic fighter-bomber.";
        double_empty_weight = 6985.4;
        double_weight_of_fuel = 2130.0;
        double_total_fuel_volume = 43739.1;
        double_body_wing_lift_B = 13675.0;
        double_body_wing_lift_A = 66253.4;
        double_body_lift_B = 35.0;
        double_ceiling = 10.52;
        double_length = 3.52;
        double_wingspan = 7.33;
        double_sea_level_max_speed = 340.27;
        double_cruise_speed = 1.4;
        double_socruise_speed = 0.98;
        double_CG_of_empty_wing = 17069.0;
        double_CG_of_fuel = 12801.6;
        // The double_lift_* and angle-of-attack values are plain constants handed to the base
        // class. Nothing in this constructor checks their signs or ranges, so an edit reaches the
        // base code unchanged.
        double_lift_A = -0.0238;
        double_lift_B = 3.6443;
        double_lift_C = 0.0145;
        double_lift_D = -11.2728;
        double_lift_E = -2.5639;
        double_lift_L_minus_F = -0.6354;
        double_zero_aoa = -0.0815;
        double_zero_aoa_plus_stall_aoa = -0.263;
        double_stall_aoa = 0.0256;
        double_min_aoa_for_lift_formula = 0.1654;
        double_max_aoa_for_lift_formula = -0.0003;
        double_stall_delay = -1.1711;
        double_max_sideslip = 0.556;
        double_wing_area = 0.15;
        double_num_engines = 23.06;
        double_n_most_rear_to_cg = 160.0;
        double_vertical_tail_area = 177.1;
        // A local array that lives only for this constructor; its one use is the build_table1d
        // call after InternalInit. It has 16 entries, against 13 in the Vampire, Vautour and Yak
        // definitions.
        double[] double_hd_height_of_the_aircraft_over_sea_level__ = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.999, 1.013, 1.027, 1.027, 1.795, 1.898, 1.988, 2.027, 2.042, 2.05 };
        bool_has_afterburner = true;
        // Used below as the factor for MultiplyValues on the lift_wing_multiplier_incidence table.
        // Changing it rescales that table without touching the multiplier array.
        double_afterburner_thrust = 44126.4;
        double_dry_thrust = 33339.4;
        // 32 entries, falling from 1.0 to a final 0.0. In every base definition here, the array
        // given to max_speed_of_255_mach_to_multiplier__X starts at 1.0 and ends at 0.0.
        double[] double_time_when_engines_stop_minus_one_to_stop__X = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.288, 0.248, 0.212, 0.182, 0.155, 0.131, 0.111, 0.092, 0.077, 0.064, 0.052, 0.042, 0.0 };
        // 17 entries ending in 0.0. Loaded into
        // lift_wing_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x, then
        // multiplied by double_afterburner_thrust.
        double[] double_afterburner_multiplier = new double[] { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 0.0 };
        // 17 entries ending in 0.0, loaded into the uninstall_engines table and multiplied by
        // double_dry_thrust. Its first 11 values match the multiplier arrays in VautourIIA and
        // Yak36M.
        double[] double_uninstall_engines_multiplier__X = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 0.0 };
        // These locals are only arguments to the Set calls below, and their names do not decide
        // where they go; the argument order does. For the c_lift_elevons table,
        // double_Under_stall_aoa__B (0.1) is passed first and double_Zero_speed_lift_multiplier__A
        // (0.0) second.
        double double_Zero_speed_lift_multiplier__A = 0.0;
        double double_Under_stall_aoa__B = 0.1;
        double[] double_hd_height_of_the_aircraft_over_sea_level__0 = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 0.995, 0.984, 0.97, 0.954, 0.954, 0.785, 0.758, 0.758, 0.758, 0.758, 0.758 };
        double double_Zero_speed_drag_multiplier__C = 0.0;
        double double_Under_stall_drag_multiplier__D = 0.1;
        // Despite sharing a name pattern with the array above, this 15-entry array is loaded into
        // c_ailerons_lift, with the D value 0.1 first and the C value 0.0 second.
        double[] double_hd_height_of_the_aircraft_over_sea_level__1 = new double[] { 1.265, 1.249, 1.199, 1.116, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.832, 0.724, 0.629, 0.547, 0.477 };
        // One hardpoint type entry paired with one count of 2, and the gun position array below
        // also has exactly two elements.
        str_hardpoint_type = new string[] { "30MM_DEFA552" };
        ins_hardpoints_in_guns_in_each_wing = new int[] { 2 };
        // Two guns mirrored on x at ±0.53, sharing y 4.25 and z −0.8.
        _vec3d_left_and_right_guns = new ValleRa.Math.Vector3D[2];
        _vec3d_left_and_right_guns[0] = new ValleRa.Math.Vector3D(-0.53, 4.25, -0.8);
        _vec3d_left_and_right_guns[1] = new ValleRa.Math.Vector3D(0.53, 4.25, -0.8);
        int_sound = 300;
        vec3d_tail = new ValleRa.Math.Vector3D(5.191, -4.894, -0.67);
        // A single radar center on the centerline (x 0.0). VautourIIA uses two mirrored entries
        // instead.
        __vec3d_RadarCenter = new ValleRa.Math.Vector3D[1];
        __vec3d_RadarCenter[0] = new ValleRa.Math.Vector3D(0.0, -5.5, 0.0);
        // Every scalar and array field above is assigned before this call. Moving an assignment
        // below it changes the state that exists while InternalInit runs.
        InternalInit();
        // Runs after InternalInit and before the Set calls. The same order, InternalInit, then
        // build_table1d, then the Table1D loads, is kept in every base definition here.
        build_table1d(double_hd_height_of_the_aircraft_over_sea_level__);
        this.c_lift_elevons__SIN_of_elevator_deg__to_aoa_deg.Set(double_Under_stall_aoa__B, double_Zero_speed_lift_multiplier__A, double_hd_height_of_the_aircraft_over_sea_level__0, false);
        this.c_ailerons_lift.Set(double_Under_stall_drag_multiplier__D, double_Zero_speed_drag_multiplier__C, double_hd_height_of_the_aircraft_over_sea_level__1, false);
        // The first two arguments, 609.6 and 0.0, and the final false are identical for this table
        // in all five base definitions. Only the array differs, with 32, 23, 24, 27 or 22 entries.
        this.max_speed_of_255_mach_to_multiplier__X.Set(609.6, 0.0, double_time_when_engines_stop_minus_one_to_stop__X, false);
        this.lift_wing_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.Set(0.1, 0.0, double_afterburner_multiplier, false);
        // Follows Set on the same table, so it works on the values Set has just loaded. Reversing
        // the two calls would apply the thrust before the array is in place.
        this.lift_wing_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.MultiplyValues(double_afterburner_thrust);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.Set(0.1, 0.0, double_uninstall_engines_multiplier__X, false);
        // Same Set-then-MultiplyValues pair, using dry thrust for the uninstall_engines table.
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.MultiplyValues(double_dry_thrust);
        // Last call in each base constructor here, after every Table1D has been loaded and scaled.
        multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts();
    }
}
/// <summary>
/// Runs after the full SuperMystereB2 constructor, including its table setup, so only the fields
/// assigned here differ from the base aircraft.
/// </summary>
public class SuperMystereB2Attack : SuperMystereB2
{
    public SuperMystereB2Attack()
    {
        bool_enabled = true;
        str_ObjName = "SuperMystereB2_atg";
        Can_Turn = false;
        // Four pods in two mirrored pairs: an outer pair at x ±3.66 and an inner pair at x ±2.42.
        // The outer pair also sits lower on z (−1.24 against −1.17).
        _vec3d_rocket_pods = new ValleRa.Math.Vector3D[4];
        _vec3d_rocket_pods[0] = new ValleRa.Math.Vector3D(-3.66, -1.51, -1.24);
        _vec3d_rocket_pods[1] = new ValleRa.Math.Vector3D(3.66, -1.51, -1.24);
        _vec3d_rocket_pods[2] = new ValleRa.Math.Vector3D(-2.42, -0.22, -1.17);
        _vec3d_rocket_pods[3] = new ValleRa.Math.Vector3D(2.42, -0.22, -1.17);
        // With four pods and 18 rockets each, 72 rockets are listed. VautourIIA declares the same
        // type, count and 544.0 pod weight.
        str_rocket_type = "Rocket_68mm";
        int_rockets_per_pod = 18;
        double_rocket_pod_weight = 544.0;
        // Called after all four pod positions and the rocket settings are in place.
        InitWeapons();
    }
}
/// <summary>
/// Like Vampire9, this definition sets double_lift_G and the limit and max lift coefficients, but
/// not double_lift_A, double_max_sideslip or double_wing_area, which SuperMystereB2 and Yak36M set.
/// </summary>
public class Vampire5 : ValleRa.AircraftDefinition
{
    public Vampire5()
    {
        str_ObjName = "Vampire5";
        str_ObjNameForName = "Vampire FB.5";
        enum_country = ValleRa.NationInfo.Country.RAF;
        int_year_of = 1948;
        int_year_of_end = 1953;
        int_max_number_attackers = 4;
        double_accel_takeoff_max_velocity_when_we_stop_add_more_engines = 0.2;
        double_accel_zero_to_maximum_velocity = 1.0;
        double_accel_mps_to_max_turn_angle = 1.5;
        double_max_turn_rate = 120.0;
        double_climbrate_max = 698.6;
        double_normal_maneuvering_load = 0.77;
        double_finesse_max = 18.5;
        double_ma_max_G_limit = 4.0;
        double_Mass_fully_loaded = 6.36;
        str_loading_screen = "loading_meteor";
        str_0016_info = "The Vampire FB.5 is a fighter-bomber version of the Britain's second operational jet fighter.";
        double_empty_weight = 3290.0;
        double_weight_of_fuel = 1152.6;
        double_total_fuel_volume = 10432.6;
        double_body_wing_lift_B = 14459.5;
        double_body_wing_lift_A = 24415.1;
        double_body_lift_B = 24.34;
        double_ceiling = 11.58;
        // double_length is read again at the double_lift_patch line, so the length assignment has
        // to stay above it.
        double_length = 2.1;
        double_wingspan = 6.7;
        double_sea_level_max_speed = 234.21;
        double_cruise_speed = 0.807;
        double_socruise_speed = 0.807;
        double_CG_of_empty_wing = 12200.0;
        double_lift_B = 5.3896;
        double_lift_C = 0.012;
        double_lift_G = 0.0137;
        double_lift_D = -13.7782;
        double_lift_E = -0.9396;
        double_lift_L_minus_F = -0.3213;
        double_zero_aoa = -0.0554;
        double_zero_aoa_plus_stall_aoa = -0.3926;
        double_stall_aoa = 0.0032;
        double_min_aoa_for_lift_formula = 0.0398;
        double_max_aoa_for_lift_formula = -0.0038;
        double_stall_delay = -0.3548;
        // Derived from the length: 2.1 × 0.25 = 0.525, so double_lift_patch becomes −0.525.
        // Changing double_length moves this value too.
        double_lift_patch = -(double_length * 0.25);
        double_num_engines = 16.77;
        double_n_most_rear_to_cg = 117.74;
        double_vertical_tail_area = 119.91;
        double[] double_hd_height_of_the_aircraft_over_sea_level__ = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.971, 0.984, 0.993, 0.993, 17.034, 11.317, 9.435 };
        // With no afterburner, neither double_afterburner_thrust nor the
        // lift_wing_multiplier_incidence table is set in this constructor; only dry thrust scales
        // a table.
        bool_has_afterburner = false;
        double_dry_thrust = 13789.5;
        // 23 entries from 1.0 down to 0.0 for max_speed_of_255_mach_to_multiplier__X.
        double[] double_time_when_engines_stop_minus_one_to_stop__X = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.0 };
        // 11 entries ending in 0.0, scaled by double_dry_thrust (13789.5) after loading. Vampire9
        // uses the same array with its own thrust.
        double[] double_uninstall_engines_multiplier__X = new double[] { 1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 0.0 };
        double_limit_lift_coefficient = -0.3291;
        // The C value 0.12 is passed first and the A value 0.64 second to the c_lift_elevons Set,
        // together with the 4-entry array below.
        double double_Zero_speed_lift_multiplier__A = 0.64;
        double double_Zero_speed_drag_multiplier__C = 0.12;
        double[] double_hd_height_of_the_aircraft_over_sea_level__1 = new double[] { 1.0, 0.965, 0.209, 0.0 };
        double_max_lift_coefficient = 0.039;
        // 13 entries loaded into c_ailerons_lift with the literal arguments 0.1 and 0.0, not with
        // local variables.
        double[] double_hd_height_of_the_aircraft_over_sea_level__0 = new double[] { 1.248, 1.233, 1.187, 1.11, 1.0, 0.855, 0.672, 0.447, 0.296, 0.234, 0.013, 0.011, 0.009 };
        str_hardpoint_type = new string[] { "20MM_HISPANO5" };
        ins_hardpoints_in_guns_in_each_wing = new int[] { 4 };
        // Four guns in two mirrored pairs: x ±0.34 at y 2.27 and x ±0.2 at y 2.6, all at z −0.44.
        // This matches the count of 4 in ins_hardpoints_in_guns_in_each_wing.
        _vec3d_left_and_right_guns = new ValleRa.Math.Vector3D[4];
        _vec3d_left_and_right_guns[0] = new ValleRa.Math.Vector3D(-0.34, 2.27, -0.44);
        _vec3d_left_and_right_guns[1] = new ValleRa.Math.Vector3D(0.34, 2.27, -0.44);
        _vec3d_left_and_right_guns[2] = new ValleRa.Math.Vector3D(-0.2, 2.6, -0.44);
        _vec3d_left_and_right_guns[3] = new ValleRa.Math.Vector3D(0.2, 2.6, -0.44);
        int_sound = 1000;
        vec3d_tail = new ValleRa.Math.Vector3D(5.715, -0.757, 0.413);
        __vec3d_RadarCenter = new ValleRa.Math.Vector3D[1];
        __vec3d_RadarCenter[0] = new ValleRa.Math.Vector3D(0.0, -2.59, -0.32);
        InternalInit();
        build_table1d(double_hd_height_of_the_aircraft_over_sea_level__);
        // The argument order puts double_Zero_speed_drag_multiplier__C before
        // double_Zero_speed_lift_multiplier__A, and Vampire9 and Yak36M repeat that order.
        this.c_lift_elevons__SIN_of_elevator_deg__to_aoa_deg.Set(double_Zero_speed_drag_multiplier__C, double_Zero_speed_lift_multiplier__A, double_hd_height_of_the_aircraft_over_sea_level__1, false);
        this.c_ailerons_lift.Set(0.1, 0.0, double_hd_height_of_the_aircraft_over_sea_level__0, false);
        this.max_speed_of_255_mach_to_multiplier__X.Set(609.6, 0.0, double_time_when_engines_stop_minus_one_to_stop__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.Set(0.1, 0.0, double_uninstall_engines_multiplier__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.MultiplyValues(double_dry_thrust);
        multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts();
    }
}
/// <summary>
/// The base Vampire5 constructor, including its tables and guns, has already run. This body adds
/// the eight RP-3 hardpoints.
/// </summary>
public class Vampire5Attack : Vampire5
{
    public Vampire5Attack()
    {
        bool_enabled = true;
        // str_ObjName ends in "_atg1" while str_ObjNameBase holds "Vampire5_atg". Both are set,
        // and Vampire9Attack follows the same pattern.
        str_ObjName = "Vampire5_atg1";
        Can_Turn = false;
        str_ObjNameBase = "Vampire5_atg";
        // One hardpoint type with a count of 8, matching the eight entries in both
        // _hardpointpositions and _hardpointanglesY below.
        _hardpoints = new string[] { "RP-3" };
        _hardpointscount = new int[] { 8 };
        // Two rows of four: a row at y 0.0, z −0.41 and a row at y −0.14, z −0.29. Each row
        // mirrors x at ±1.207 and ±0.927, so entries come in left/right pairs with even indices on
        // the negative side.
        _hardpointpositions = new ValleRa.Math.Vector3D[8];
        // −0.41000000000000003 is a distinct double a hair away from −0.41. Rewriting it as −0.41
        // would change the stored value in its last bits. The same holds for −0.29000000000000004.
        _hardpointpositions[0] = new ValleRa.Math.Vector3D(-1.207, 0.0, -0.41000000000000003);
        _hardpointpositions[1] = new ValleRa.Math.Vector3D(1.207, 0.0, -0.41000000000000003);
        _hardpointpositions[2] = new ValleRa.Math.Vector3D(-0.927, 0.0, -0.41000000000000003);
        _hardpointpositions[3] = new ValleRa.Math.Vector3D(0.927, 0.0, -0.41000000000000003);
        _hardpointpositions[4] = new ValleRa.Math.Vector3D(-1.207, -0.14, -0.29000000000000004);
        _hardpointpositions[5] = new ValleRa.Math.Vector3D(1.207, -0.14, -0.29000000000000004);
        _hardpointpositions[6] = new ValleRa.Math.Vector3D(-0.927, -0.14, -0.29000000000000004);
        _hardpointpositions[7] = new ValleRa.Math.Vector3D(0.927, -0.14, -0.29000000000000004);
        // Every one of the eight angle entries is (0.0, −3.0, 0.0). A change to one hardpoint's
        // angle has to be made at its own index.
        _hardpointanglesY = new ValleRa.Math.Angles3D[8];
        _hardpointanglesY[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[4] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[5] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[6] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[7] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        // Runs after positions, counts and angles are all assigned.
        InitWeapons();
    }
}
/// <summary>
/// Mostly a copy of Vampire5. Differences include _bool_hard_plane,
/// double_we_have_speedupXZ_because_lost_parts, a turn rate of 150.0, weights, lift areas, thrust,
/// stall delay and a few table entries, so edits to shared values must go into both classes.
/// </summary>
public class Vampire9 : ValleRa.AircraftDefinition
{
    public Vampire9()
    {
        str_ObjName = "Vampire9";
        str_ObjNameForName = "Vampire FB.9";
        enum_country = ValleRa.NationInfo.Country.RAF;
        int_year_of = 1952;
        int_year_of_end = 1954;
        int_max_number_attackers = 3;
        _bool_hard_plane = true;
        // Set to 1.05 here and to 0.8 in Yak36M; no other class in this file assigns it.
        double_we_have_speedupXZ_because_lost_parts = 1.05;
        double_accel_takeoff_max_velocity_when_we_stop_add_more_engines = 0.2;
        double_accel_zero_to_maximum_velocity = 1.0;
        double_accel_mps_to_max_turn_angle = 1.5;
        double_max_turn_rate = 150.0;
        double_climbrate_max = 698.6;
        double_normal_maneuvering_load = 0.77;
        double_finesse_max = 18.5;
        double_ma_max_G_limit = 4.0;
        double_Mass_fully_loaded = 6.36;
        str_loading_screen = "loading_meteor";
        str_0016_info = "The Vampire FB.9 is a tropicalised version of the Vampire FB.5.";
        double_empty_weight = 3303.6;
        double_weight_of_fuel = 1152.6;
        double_total_fuel_volume = 10475.7;
        double_body_wing_lift_B = 14519.3;
        double_body_wing_lift_A = 24516.0;
        double_body_lift_B = 24.34;
        double_ceiling = 11.58;
        double_length = 2.1;
        double_wingspan = 6.7;
        double_sea_level_max_speed = 237.38;
        double_cruise_speed = 0.83;
        double_socruise_speed = 0.83;
        double_CG_of_empty_wing = 13411.0;
        double_lift_B = 5.3896;
        double_lift_C = 0.012;
        double_lift_G = 0.0137;
        double_lift_D = -13.7782;
        double_lift_E = -0.9396;
        double_lift_L_minus_F = -0.3213;
        double_zero_aoa = -0.0554;
        double_zero_aoa_plus_stall_aoa = -0.3926;
        double_stall_aoa = 0.0032;
        double_min_aoa_for_lift_formula = 0.0398;
        double_max_aoa_for_lift_formula = -0.0038;
        double_stall_delay = -0.3554;
        // Also comes to −0.525, because the length is again 2.1.
        double_lift_patch = -(double_length * 0.25);
        double_num_engines = 16.77;
        double_n_most_rear_to_cg = 117.92;
        double_vertical_tail_area = 120.09;
        // Matches Vampire5's array except for entries 9 and 10, which are 0.939 instead of 0.993.
        double[] double_hd_height_of_the_aircraft_over_sea_level__ = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.971, 0.984, 0.939, 0.939, 17.034, 11.317, 9.435 };
        bool_has_afterburner = false;
        double_dry_thrust = 14901.5;
        // 24 entries; one more step (0.227) than Vampire5 before the final 0.0.
        double[] double_time_when_engines_stop_minus_one_to_stop__X = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.0 };
        double[] double_uninstall_engines_multiplier__X = new double[] { 1.0, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 0.0 };
        double_limit_lift_coefficient = -0.3291;
        double double_Zero_speed_lift_multiplier__A = 0.64;
        double double_Zero_speed_drag_multiplier__C = 0.12;
        double[] double_hd_height_of_the_aircraft_over_sea_level__1 = new double[] { 1.0, 0.965, 0.209, 0.0 };
        double_max_lift_coefficient = 0.039;
        // Only the last three entries differ from Vampire5's array (0.015, 0.012, 0.01 against
        // 0.013, 0.011, 0.009).
        double[] double_hd_height_of_the_aircraft_over_sea_level__0 = new double[] { 1.248, 1.233, 1.187, 1.11, 1.0, 0.855, 0.672, 0.447, 0.296, 0.234, 0.015, 0.012, 0.01 };
        str_hardpoint_type = new string[] { "20MM_HISPANO5" };
        ins_hardpoints_in_guns_in_each_wing = new int[] { 4 };
        _vec3d_left_and_right_guns = new ValleRa.Math.Vector3D[4];
        _vec3d_left_and_right_guns[0] = new ValleRa.Math.Vector3D(-0.34, 2.27, -0.44);
        _vec3d_left_and_right_guns[1] = new ValleRa.Math.Vector3D(0.34, 2.27, -0.44);
        _vec3d_left_and_right_guns[2] = new ValleRa.Math.Vector3D(-0.2, 2.6, -0.44);
        _vec3d_left_and_right_guns[3] = new ValleRa.Math.Vector3D(0.2, 2.6, -0.44);
        int_sound = 1000;
        vec3d_tail = new ValleRa.Math.Vector3D(5.715, -0.757, 0.413);
        __vec3d_RadarCenter = new ValleRa.Math.Vector3D[1];
        __vec3d_RadarCenter[0] = new ValleRa.Math.Vector3D(0.0, -2.59, -0.32);
        InternalInit();
        build_table1d(double_hd_height_of_the_aircraft_over_sea_level__);
        this.c_lift_elevons__SIN_of_elevator_deg__to_aoa_deg.Set(double_Zero_speed_drag_multiplier__C, double_Zero_speed_lift_multiplier__A, double_hd_height_of_the_aircraft_over_sea_level__1, false);
        this.c_ailerons_lift.Set(0.1, 0.0, double_hd_height_of_the_aircraft_over_sea_level__0, false);
        this.max_speed_of_255_mach_to_multiplier__X.Set(609.6, 0.0, double_time_when_engines_stop_minus_one_to_stop__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.Set(0.1, 0.0, double_uninstall_engines_multiplier__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.MultiplyValues(double_dry_thrust);
        multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts();
    }
}
/// <summary>
/// Identical hardpoint layout to Vampire5Attack, applied on top of Vampire9.
/// </summary>
public class Vampire9Attack : Vampire9
{
    public Vampire9Attack()
    {
        bool_enabled = true;
        str_ObjName = "Vampire9_atg1";
        Can_Turn = false;
        str_ObjNameBase = "Vampire9_atg";
        _hardpoints = new string[] { "RP-3" };
        _hardpointscount = new int[] { 8 };
        _hardpointpositions = new ValleRa.Math.Vector3D[8];
        _hardpointpositions[0] = new ValleRa.Math.Vector3D(-1.207, 0.0, -0.41000000000000003);
        _hardpointpositions[1] = new ValleRa.Math.Vector3D(1.207, 0.0, -0.41000000000000003);
        _hardpointpositions[2] = new ValleRa.Math.Vector3D(-0.927, 0.0, -0.41000000000000003);
        _hardpointpositions[3] = new ValleRa.Math.Vector3D(0.927, 0.0, -0.41000000000000003);
        _hardpointpositions[4] = new ValleRa.Math.Vector3D(-1.207, -0.14, -0.29000000000000004);
        _hardpointpositions[5] = new ValleRa.Math.Vector3D(1.207, -0.14, -0.29000000000000004);
        _hardpointpositions[6] = new ValleRa.Math.Vector3D(-0.927, -0.14, -0.29000000000000004);
        _hardpointpositions[7] = new ValleRa.Math.Vector3D(0.927, -0.14, -0.29000000000000004);
        _hardpointanglesY = new ValleRa.Math.Angles3D[8];
        _hardpointanglesY[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[4] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[5] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[6] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        _hardpointanglesY[7] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
        InitWeapons();
    }
}
/// <summary>
/// The only base definition here that fills rocket pod fields itself rather than leaving them to an
/// attack subclass.
/// </summary>
public class VautourIIA : ValleRa.AircraftDefinition
{
    public VautourIIA()
    {
        bool_enabled = true;
        str_ObjName = "VautourIIA";
        str_ObjNameForName = "Vautour IIA";
        enum_country = ValleRa.NationInfo.Country.FRANCE;
        int_year_of = 1958;
        int_year_of_end = 1968;
        int_max_number_attackers = 1;
        Can_Turn = false;
        // double_degrees_per_second is assigned only in this class within this file.
        double_degrees_per_second = 20.0;
        double_accel_takeoff_max_velocity_when_we_stop_add_more_engines = 0.2;
        double_accel_zero_to_maximum_velocity = 1.0;
        double_accel_mps_to_max_turn_angle = 1.0;
        double_max_turn_rate = 240.0;
        double_climbrate_max = 2002.0;
        double_normal_maneuvering_load = 1.01;
        double_finesse_max = 22.0;
        double_ma_max_G_limit = 4.5;
        double_Mass_fully_loaded = 7.55;
        str_loading_screen = "loading_mystere";
        str_0016_info = "The Vautour IIA is a multi-role aircraft designed for interceptor, bomber, and attack roles.";
        double_empty_weight = 10750.0;
        double_weight_of_fuel = 4306.5;
        double_total_fuel_volume = 94084.0;
        double_body_wing_lift_B = 73358.0;
        double_body_wing_lift_A = 170892.8;
        double_body_lift_B = 45.0;
        double_ceiling = 15.1;
        double_length = 2.98;
        double_wingspan = 5.5;
        double_sea_level_max_speed = 305.56;
        double_cruise_speed = 0.94;
        double_socruise_speed = 0.94;
        double_CG_of_empty_wing = 15240.0;
        double_lift_B = 4.6875;
        double_lift_C = 0.0097;
        double_lift_G = 0.0105;
        double_lift_D = -21.2344;
        double_lift_E = -5.5917;
        double_lift_L_minus_F = -0.5552;
        double_zero_aoa = -0.0208;
        double_zero_aoa_plus_stall_aoa = -0.353;
        double_stall_aoa = 0.0152;
        double_min_aoa_for_lift_formula = 0.1282;
        double_max_aoa_for_lift_formula = -0.0138;
        double_stall_delay = -0.8254;
        // A fixed −0.855 rather than a value derived from length. The Vampire rule would give
        // −(2.98 × 0.25) = −0.745 here.
        double_lift_patch = -0.855;
        double_num_engines = 19.88;
        double_n_most_rear_to_cg = 89.91;
        double_vertical_tail_area = 163.23;
        double[] double_hd_height_of_the_aircraft_over_sea_level__ = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.96, 0.966, 0.968, 0.968, 7.845, 8.025, 8.101 };
        bool_has_afterburner = false;
        double_dry_thrust = 68646.6;
        // 27 entries, the longest engine-stop array apart from SuperMystereB2's 32.
        double[] double_time_when_engines_stop_minus_one_to_stop__X = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.0 };
        // Despite its afterburner-style name, this 12-entry array is loaded into the
        // uninstall_engines table and scaled by double_dry_thrust. Which table it feeds follows
        // from the Set call, not from the local's name.
        double[] _double_afterburner_multiplier = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0.0 };
        double_limit_lift_coefficient = -0.2805;
        double double_Zero_speed_lift_multiplier__A = 0.0;
        double double_Under_stall_aoa__B = 0.1;
        // 13 entries, passed to c_lift_elevons with B (0.1) first and A (0.0) second.
        double[] _double_hd_height_of_the_aircraft_over_sea_level__ = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 0.996, 0.968, 0.934, 0.892, 0.892, 0.648, 0.648, 0.648 };
        double_max_lift_coefficient = 0.0256;
        double double_Zero_speed_drag_multiplier__C = 0.0;
        double double_Under_stall_drag_multiplier__D = 0.1;
        // 13 entries loaded into c_ailerons_lift with D (0.1) first and C (0.0) second.
        double[] double_hd_height_of_the_aircraft_over_sea_level__0 = new double[] { 1.243, 1.228, 1.183, 1.108, 1.0, 0.859, 0.684, 0.474, 0.394, 0.394, 32.482, -0.585, -0.171 };
        str_hardpoint_type = new string[] { "30MM_DEFA552" };
        ins_hardpoints_in_guns_in_each_wing = new int[] { 4 };
        _vec3d_left_and_right_guns = new ValleRa.Math.Vector3D[4];
        _vec3d_left_and_right_guns[0] = new ValleRa.Math.Vector3D(-0.52, 6.17, -0.07);
        _vec3d_left_and_right_guns[1] = new ValleRa.Math.Vector3D(0.52, 6.17, -0.07);
        _vec3d_left_and_right_guns[2] = new ValleRa.Math.Vector3D(-0.51, 5.92, -0.23);
        _vec3d_left_and_right_guns[3] = new ValleRa.Math.Vector3D(0.51, 5.92, -0.23);
        int_sound = 400;
        // Four pods in two mirrored pairs at x ±5.25 and x ±4.17, with the rocket settings
        // assigned right after.
        _vec3d_rocket_pods = new ValleRa.Math.Vector3D[4];
        _vec3d_rocket_pods[0] = new ValleRa.Math.Vector3D(-5.25, -1.2, -0.36);
        _vec3d_rocket_pods[1] = new ValleRa.Math.Vector3D(5.25, -1.2, -0.36);
        _vec3d_rocket_pods[2] = new ValleRa.Math.Vector3D(-4.17, -0.3, -0.38);
        _vec3d_rocket_pods[3] = new ValleRa.Math.Vector3D(4.17, -0.3, -0.38);
        str_rocket_type = "Rocket_68mm";
        int_rockets_per_pod = 18;
        double_rocket_pod_weight = 544.0;
        vec3d_tail = new ValleRa.Math.Vector3D(7.47, -4.691, 0.072);
        // Two radar centers mirrored on x at ±2.52, unlike the single centerline entry used by the
        // other base definitions.
        __vec3d_RadarCenter = new ValleRa.Math.Vector3D[2];
        __vec3d_RadarCenter[0] = new ValleRa.Math.Vector3D(-2.52, -3.1, -0.45);
        __vec3d_RadarCenter[1] = new ValleRa.Math.Vector3D(2.52, -3.1, -0.45);
        InternalInit();
        build_table1d(double_hd_height_of_the_aircraft_over_sea_level__);
        this.c_lift_elevons__SIN_of_elevator_deg__to_aoa_deg.Set(double_Under_stall_aoa__B, double_Zero_speed_lift_multiplier__A, _double_hd_height_of_the_aircraft_over_sea_level__, false);
        this.c_ailerons_lift.Set(double_Under_stall_drag_multiplier__D, double_Zero_speed_drag_multiplier__C, double_hd_height_of_the_aircraft_over_sea_level__0, false);
        this.max_speed_of_255_mach_to_multiplier__X.Set(609.6, 0.0, double_time_when_engines_stop_minus_one_to_stop__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.Set(0.1, 0.0, _double_afterburner_multiplier, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.MultiplyValues(double_dry_thrust);
        multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts();
    }
}
/// <summary>
/// Sets more flags than the other definitions (VTOL, naval), builds one extra Table1D of its own,
/// and defines both hardpoints and gun pods.
/// </summary>
public class Yak36M : ValleRa.AircraftDefinition
{
    public Yak36M()
    {
        bool_enabled = true;
        str_ObjName = "Yak36M";
        str_ObjNameForName = "Yak-36M 'Forger-A'";
        enum_country = ValleRa.NationInfo.Country.SOVIET_NAVY;
        int_year_of = 1975;
        int_year_of_end = 1977;
        // Zero here, against 1 to 4 in the other definitions.
        int_max_number_attackers = 0;
        _bool_hard_plane = true;
        Can_Turn = false;
        bool_vtol = true;
        bool_naval = true;
        double_we_have_speedupXZ_because_lost_parts = 0.8;
        // Assigned only in this class within this file.
        at_least_speed_for_countermeasures = 7.0;
        double_accel_takeoff_max_velocity_when_we_stop_add_more_engines = 0.5;
        double_accel_zero_to_maximum_velocity = 1.0;
        double_accel_mps_to_max_turn_angle = 2.0;
        double_max_turn_rate = 120.0;
        double_climbrate_max = 698.6;
        double_normal_maneuvering_load = 0.6;
        double_finesse_max = 21.0;
        double_ma_max_G_limit = 4.0;
        double_Mass_fully_loaded = 7.05;
        str_0016_info = "Yak-36M is a VTOL strike aircraft used for operational trials by the Soviet Navy.";
        double_empty_weight = 7020.0;
        double_weight_of_fuel = 2750.0;
        double_total_fuel_volume = 56791.8;
        double_body_wing_lift_B = 6956.8;
        double_body_wing_lift_A = 56209.1;
        double_body_lift_B = 18.5;
        double_ceiling = 7.32;
        double_length = 2.53;
        double_wingspan = 6.0;
        double_sea_level_max_speed = 333.5;
        double_cruise_speed = 0.98;
        double_socruise_speed = 0.98;
        double_CG_of_empty_wing = 11300.0;
        double_lift_A = -0.0462;
        double_lift_B = 3.9379;
        double_lift_C = 0.0154;
        double_lift_D = -43.5356;
        double_lift_E = -4.1645;
        double_lift_L_minus_F = -1.2095;
        double_zero_aoa = -0.008;
        double_zero_aoa_plus_stall_aoa = -0.2484;
        double_stall_aoa = 0.077;
        double_min_aoa_for_lift_formula = 0.4289;
        double_max_aoa_for_lift_formula = 0.0102;
        double_stall_delay = -4.0983;
        double_max_sideslip = 0.779;
        double_wing_area = 0.15;
        double_num_engines = 21.45;
        double_n_most_rear_to_cg = 210.0;
        double_vertical_tail_area = 177.1;
        double[] double_hd_height_of_the_aircraft_over_sea_level__ = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.946, 0.938, 0.926, 0.926, 3.025, 2.969, 3.039 };
        bool_has_afterburner = false;
        double_dry_thrust = 57826.8;
        // 22 entries ending in 0.0, fed to max_speed_of_255_mach_to_multiplier__X.
        double[] double_time_when_engines_stop_minus_one_to_stop__X = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.718, 0.667, 0.619, 0.574, 0.532, 0.494, 0.458, 0.426, 0.385, 0.333, 0.344, 0.28, 0.2, 0.126, 0.065, 0.0 };
        double[] double_uninstall_engines_multiplier__X = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0.0 };
        double double_Zero_speed_lift_multiplier__A = 0.85;
        double double_Zero_speed_drag_multiplier__C = 0.05;
        double[] double_hd_height_of_the_aircraft_over_sea_level__1 = new double[] { 1.0, 0.965, 0.86, 0.0 };
        double double_Under_stall_aoa__B = 0.0;
        double double_Under_stall_drag_multiplier__D = 0.1;
        // 13 entries loaded into c_ailerons_lift, with the D value 0.1 first and the B value 0.0
        // second.
        double[] _double_ailerons_lift = new double[] { 1.284, 1.267, 1.214, 1.125, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.728, 0.633, 0.55 };
        double[] ailerons_lift_to_multiply_at_above_360_mph = new double[] { 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.98, 0.977, 0.968, 0.98, 0.98, 0.98, 0.929, 0.658, 0.0 };
        // The only Table1D created with new in this file. It is built and loaded here, before
        // InternalInit, while every other table is only loaded after InternalInit.
        this.max_speed_of_555_mach_to_multiplier__X = new ValleRa.Math.Table1D();
        // Uses the same 609.6 and 0.0 arguments as the engine-stop table, with a 22-entry array
        // ending in 0.0.
        this.max_speed_of_555_mach_to_multiplier__X.Set(609.6, 0.0, ailerons_lift_to_multiply_at_above_360_mph, false);
        // A literal assigned directly to cached_table1d; the value is not derived from anything in
        // this constructor.
        cached_table1d = 56848.3;
        this.double_speed_of_sound_to_tweak_stability = 0.9;
        // One AA-8 type with count 2 and two positions. The positions mirror x at ±1.945 but use
        // different z values, −0.603 and −0.553.
        _hardpoints = new string[] { "AA-8" };
        _hardpointscount = new int[] { 2 };
        _hardpointpositions = new ValleRa.Math.Vector3D[2];
        _hardpointpositions[0] = new ValleRa.Math.Vector3D(-1.945, 0.111, -0.603);
        _hardpointpositions[1] = new ValleRa.Math.Vector3D(1.945, 0.111, -0.553);
        // bool_gun_pods is set true only in this class, next to the GP_UPK23 type with two
        // mirrored gun positions at x ±1.394.
        str_hardpoint_type = new string[] { "GP_UPK23" };
        ins_hardpoints_in_guns_in_each_wing = new int[] { 2 };
        bool_gun_pods = true;
        _vec3d_left_and_right_guns = new ValleRa.Math.Vector3D[2];
        _vec3d_left_and_right_guns[0] = new ValleRa.Math.Vector3D(-1.394, 1.78, -0.433);
        _vec3d_left_and_right_guns[1] = new ValleRa.Math.Vector3D(1.394, 1.78, -0.433);
        int_sound = 500;
        base_include_what_to_IL2_net = 0;
        _double_life_lost_parts_air_parts = 0.0;
        vec3d_tail = new ValleRa.Math.Vector3D(3.455, -2.067, -0.373);
        // Runs after the extra table at max_speed_of_555_mach_to_multiplier__X has already been
        // loaded.
        InternalInit();
        build_table1d(double_hd_height_of_the_aircraft_over_sea_level__);
        // Same C-then-A argument order as the Vampire definitions, with a 4-entry array.
        this.c_lift_elevons__SIN_of_elevator_deg__to_aoa_deg.Set(double_Zero_speed_drag_multiplier__C, double_Zero_speed_lift_multiplier__A, double_hd_height_of_the_aircraft_over_sea_level__1, false);
        this.c_ailerons_lift.Set(double_Under_stall_drag_multiplier__D, double_Under_stall_aoa__B, _double_ailerons_lift, false);
        this.max_speed_of_255_mach_to_multiplier__X.Set(609.6, 0.0, double_time_when_engines_stop_minus_one_to_stop__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.Set(0.1, 0.0, double_uninstall_engines_multiplier__X, false);
        this.uninstall_engines_the_count_of_multiplier_incidence_Left_and_Right_Symmetrical_Arrays_multiply_x.MultiplyValues(double_dry_thrust);
        // Last call, after all four tables loaded below InternalInit have been set.
        multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts();
    }
}
/// <summary>
/// Runs after the whole Yak36M constructor, so the AA-8 hardpoints and gun pods from the base are
/// already assigned when this body begins.
/// </summary>
public class Yak36MAttack : Yak36M
{
    public Yak36MAttack()
    {
        // Overwrites the true that Yak36M assigned, because the base constructor ran first.
        bool_enabled = false;
        str_ObjName = "Yak-36M_atg";
        Can_Turn = false;
        str_ObjNameBase = "Yak36M_atg";
        // Called after the base constructor has filled _hardpoints with the AA-8 entry, and before
        // the pod fields below are assigned.
        ClearHardpoints();
        _vec3d_rocket_pods = new ValleRa.Math.Vector3D[2];
        // The pods reuse the left and right hardpoint x and y (±1.945, 0.111). z is −0.783, which
        // equals the left hardpoint's −0.603 minus 0.18 and is written in full double precision.
        _vec3d_rocket_pods[0] = new ValleRa.Math.Vector3D(-1.945, 0.111, -0.7829999999999999);
        _vec3d_rocket_pods[1] = new ValleRa.Math.Vector3D(1.945, 0.111, -0.7829999999999999);
        str_rocket_type = "Rocket_57mm";
        int_rockets_per_pod = 16;
        double_rocket_pod_weight = 276.0;
        // Last call, after the hardpoints are cleared and the pod array and rocket settings are
        // replaced.
        InitWeapons();
    }
}
