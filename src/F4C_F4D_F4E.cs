/*
 * Defines several jet aircraft variants as subclasses whose constructors only fill in inherited
 * configuration fields: identity, flight-model limits, aerodynamic coefficients and tables, weapon
 * loadouts, mount geometry and sensors. F4C, F4D and F4E each derive directly from
 * AircraftDefinition. Each one assigns all of its fields, calls AddConstructorSupportList, loads
 * its local aero tables into curve objects, and calls ReadIntoFMvars last. The _67 and _ATG
 * variants chain to one of those constructors (or to F4B) with :base(), so the whole parent setup
 * has already run when their constructors start. They then overwrite a few fields and finish with
 * SetDefaults.
 */
using System;
using UnityEngine;
using ValleRa;

/// <summary>
/// Ground-attack variant of F4B. Only the assignments below differ from whatever the F4B
/// constructor sets.
/// </summary>
public class F4B_ATG : F4B
{

	/// <summary>
	/// C# runs the F4B constructor to completion before this body, so each assignment here replaces
	/// the inherited value.
	/// </summary>
	public F4B_ATG() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4B_atg";
		bFlightSimMode = false;
		OverviewText = "The F-4B is a Mach 2 fleet-defense fighter for the US Navy.";


		// StartItemList and StartVarI are parallel arrays: one entry gives the item and the other
		// its count. Here that is one item with a count of 2, which matches the two mount points
		// and two mount angles that follow.
		StartItemList = new string[]{"AGM-12B"};
		StartVarI = new  int[]{2};
		VarI_mountPnt = new ValleRa.Math.Vector3D[2];
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.05, 1.1400000000000003, -1.5599999999999998);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.05, 1.1400000000000003, -1.5599999999999998);
		VarI_mountAngles = new ValleRa.Math.Angles3D[2];
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		// The two bomb points are a mirrored pair that differ only in the sign of x (-3.47 and
		// 3.47). The same pair is reused by F4C_ATG and F4D_ATG.
		bombMount = new ValleRa.Math.Vector3D[2];
		bombMount[0] = new ValleRa.Math.Vector3D(-3.47, -1.33, -1.38);
		bombMount[1] = new ValleRa.Math.Vector3D(3.47, -1.33, -1.38);

		// A rocket item name with a count of 19, kept apart from the StartItemList loadout.
		MissileItemName = "Rocket_275";
		MissileItemCount = 19;
		FltFM_SlatFlapMaxReducedAirspeed = 390.0;

		// SetDefaults is the last call, after every variant field above has been assigned.
		SetDefaults();

	}
}

/// <summary>
/// A complete aircraft definition built directly on AircraftDefinition. F4D and F4E repeat most of
/// these values in their own constructors, so a change here does not reach them.
/// </summary>
public class F4C : ValleRa.AircraftDefinition
{

	/// <summary>
	/// The order of the body matters: plain fields first, then AddConstructorSupportList, then the
	/// curve setup calls, and ReadIntoFMvars last. A field assigned after ReadIntoFMvars would not
	/// be present when that call runs.
	/// </summary>
	public F4C() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4C";
		ident_FullName = "F-4C Phantom II";
		ident_Origin = ValleRa.UnitIdent.OriginType.USAF;
		ident_YearBegin = 1963;
		ident_YearEnd = 1968;
		Num_BasicStage = 3;

		// Flight-model scalars. F4D and F4E repeat this block and differ only in FltFM_MinMach
		// (0.9, 1.0, 1.1) and FltFM_ClMachfactorMax (0.86 for F4C and F4D, 0.84 for F4E).
		FltFM_HasComplexFlightModel = true;
		FltFM_MinMach = 0.9;
		FltFM_ClMax = 6.5;
		FltFM_MaxAoA = 0.5;
		FltFM_MinAoA = 2.0;
		FltFM_RollRate = 4.0;
		FltFM_MaxReducedAirspeed = 240.0;
		FltFM_Flapcnt = 2;
		FltFM_UseSlatFlaps = true;
		FltFM_ClMachfNumLength = 3953.6000000000004;
		FltFM_ClMachfactorMax = 0.86;
		FltFM_Clfactor1stMaxMach = 23.0;
		FltFM_ClfactorZeroMach = 4.5;
		FltFM_MinMachPitchElevatorValue = -9.37;


		OverviewText = "The F-4C is a tactical strike fighter version of F-4 for the US Air Force.";


		Vars_emptyWeightKG = 13104.1;
		Vars_maxFuelWeightKG = 5568.4;
		Vars_gearDownSpeedKPH = 122953.1;
		Vars_gearUpSpeedKPH = 25158.6;
		Vars_CanopyCloseSpeedKPH = 140536.2;
		Vars_wingSpanM = 49.24;
		Vars_gearDownWingSpanM = 11.79;
		Vars_gearLengthM = 4.89;
		Vars_LengthM = 8.5;
		Vars_HeightM = 404.79;
		Vars_WingAreaM = 2.095;
		Vars_maxClimbRate = 0.98;
		Vars_gearNormDownHydPulseRate = 16764.0;
		Vars_gearNormUpHydPulseRate = 15849.6;


		// Scalar Mach and reference coefficients, assigned before the closing ReadIntoFMvars call.
		Aero_Mach_Cd_Sub1 = 0.0144;
		Aero_Mach_Cd_Sup1 = 3.388;
		Aero_Mach_Cd_K = 0.0206;

		Aero_Mach_Ca0 = -15.8537;
		Aero_Mach_Ca1 = -1.9353;
		Aero_Mach_Ca2 = -0.496;
		Aero_Mach_Ca3 = -0.1021;
		Aero_Mach_Ca4 = -0.181;
		Aero_Mach_Ca5 = 0.015;
		Aero_Mach_Ca6 = 0.0975;
		Aero_Mach_Ca7 = -0.0075;
		Aero_Mach_Ca8 = -0.9209;
		Aero_Mach_Ca9 = 0.564;
		Aero_Mach_Ca10 = 0.23;
		Aero_Ref1 = 24.37;
		Aero_Ref2 = 230.0;
		Aero_Ref3 = 236.2;

		// This table and the other double[] and double declarations below are constructor locals,
		// not members. They reach the aircraft only through the SetAeroAoACLCurve and curve Set
		// calls near the end of the constructor, so renaming or editing one has no effect unless
		// those calls use it.
		double[] Aero_AoA_CL_Switch1 = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203, 2.154, 2.11, 2.031, 1.965, 1.905, 1.851, 1.802}
;

		// Unlike the locals around it, Aero_AoA_CL_Switch2 and the two Length values are inherited
		// members. The Length values are used again as the MultiplyValues factors below.
		Aero_AoA_CL_Switch2 = true;
		Aero_AoA_CLA_Length1 = 151239.6;
		Aero_AoA_CLA_Length2 = 88964.4;

		// 31 entries ending in 0.0. This table goes to Aero_AoA_CDACurve.Set with 609.6 as the
		// first argument, where the other Set calls pass 0.1.
		double[] Aero_AoA_CDA = new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0.0}
;

		// 23 entries ending in 0.0. The 0Mach table feeds Aero_AoA_CLA_Length1Max3 and is scaled
		// by Aero_AoA_CLA_Length1. The 1Mach table below feeds the Length2 curve.
		double[] Aero_AoA_CDB_0Mach = new double[]{1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0}
;

		double[] Aero_AoA_CDB_1Mach = new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0.0}
;

		// Passed to Set in the order CmA1 then CmA0 (0.1, 0.0), which is the same order as the
		// speed-brake pair below.
		double Aero_AoA_CmA0 = 0.0;
		double Aero_AoA_CmA1 = 0.1;
		// 22 entries: 1.0 for the first seven, then 0.691 from index 10 to the end.
		double[] Aero_AoA_Cm_Switch = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.966, 0.925, 0.925, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691}
;

		double Aero_AoA_CdA0 = 0.0;
		double Aero_AoA_CdA1 = 0.1;
		double[] Aero_Cd_SpeedBrake = new double[]{1.105, 1.099, 1.079, 1.046, 1.0, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215}
;

		// Four of each of two items, so 4 + 4 = 8. That equals the lengths of VarI_mountPnt and
		// VarI_mountAngles, which are indexed in step.
		StartItemList = new string[]{"AIM-9B", "AIM-7E"};
		StartVarI = new  int[]{4, 4};
		VarI_mountPnt = new ValleRa.Math.Vector3D[8];
		// The points come in left/right pairs (0/1, 2/3, 4/5, 6/7) that differ only in the sign of
		// x.
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.18);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.18);
		VarI_mountPnt[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.18);
		VarI_mountPnt[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.18);
		VarI_mountPnt[4] = new ValleRa.Math.Vector3D(-0.5, 3.37, -0.94);
		VarI_mountPnt[5] = new ValleRa.Math.Vector3D(0.5, 3.37, -0.94);
		VarI_mountPnt[6] = new ValleRa.Math.Vector3D(-1.08, -2.35, -0.97);
		VarI_mountPnt[7] = new ValleRa.Math.Vector3D(1.08, -2.35, -0.97);
		VarI_mountAngles = new ValleRa.Math.Angles3D[8];
		// Angles[i] belongs to mountPnt[i]. The first four flip the third component between 90 and
		// -90 across each side.
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		VarI_mountAngles[2] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		VarI_mountAngles[3] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		VarI_mountAngles[4] = new ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		VarI_mountAngles[5] = new ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		VarI_mountAngles[6] = new ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		VarI_mountAngles[7] = new ValleRa.Math.Angles3D(0.0, 2.0, 40.0);


		// Radar settings plus two mirrored radar-return points at x = ±0.65.
		Sensor_hasRadarSystem = true;
		Sensor_RadarIdentStr = "APQ-100";
		Sensor_MaxScanAzimuth = 37040.0;
		Sensor_localMotionVectorFoot = new ValleRa.Math.Vector3D(5.838, -4.681, -0.395);
		Sensor_localLgRadarReturnArea_A = new ValleRa.Math.Vector3D[2];
		Sensor_localLgRadarReturnArea_A[0] = new ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
		Sensor_localLgRadarReturnArea_A[1] = new ValleRa.Math.Vector3D(0.65, -5.33, -0.58);


		// Called after every loadout and sensor field has been assigned and before any curve is
		// set up.
		AddConstructorSupportList();


		// The CL table goes through SetAeroAoACLCurve, while every other table is passed to Set on
		// its own curve object with false as the last argument.
		SetAeroAoACLCurve( Aero_AoA_CL_Switch1);
		Aero_AoA_CmCurve.Set( Aero_AoA_CmA1, Aero_AoA_CmA0, Aero_AoA_Cm_Switch, false);
		Aero_SpeedBrakeCdCurve.Set( Aero_AoA_CdA1, Aero_AoA_CdA0, Aero_Cd_SpeedBrake, false);
		Aero_AoA_CDACurve.Set( 609.6, 0.0, Aero_AoA_CDA, false);
		Aero_AoA_CLA_Length1Max3.Set( 0.1, 0.0, Aero_AoA_CDB_0Mach, false);
		// MultiplyValues is called on the same object right after Set, with the matching Length
		// field as the factor (151239.6 for F4C's Length1).
		Aero_AoA_CLA_Length1Max3.MultiplyValues(Aero_AoA_CLA_Length1);
		Aero_AoA_CLA_Length2Max3.Set( 0.1, 0.0, Aero_AoA_CDB_1Mach, false);
		Aero_AoA_CLA_Length2Max3.MultiplyValues(Aero_AoA_CLA_Length2);
		// Last step of the constructor, after every field and curve above is in place.
		ReadIntoFMvars();
	}

	/// <summary>
	/// Runs the full parameterless constructor through :this() and only then records the flag. The
	/// aircraft data is therefore identical either way.
	/// </summary>
	public F4C(bool spawnForRealUnit) :this()
	{
		SpawnNetRealUnits=spawnForRealUnit;
	}

}

/// <summary>
/// Ground-attack variant of F4C. It keeps F4C's StartItemList and mounts because it never reassigns
/// them.
/// </summary>
public class F4C_ATG : F4C
{

	public F4C_ATG() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4C_atg";
		bFlightSimMode = false;

		// Called before bombMount is replaced, so the four points below are the values left in
		// place after this call.
		InitGroundAttackVariant();

		// Two mirrored pairs. Indices 2/3 sit at x = ±2.05, the same x used by the missile mounts
		// in the other ATG classes.
		bombMount = new ValleRa.Math.Vector3D[4];
		bombMount[0] = new ValleRa.Math.Vector3D(-3.47, -1.33, -1.38);
		bombMount[1] = new ValleRa.Math.Vector3D(3.47, -1.33, -1.38);
		bombMount[2] = new ValleRa.Math.Vector3D(-2.05, 1.0400000000000003, -1.42);
		bombMount[3] = new ValleRa.Math.Vector3D(2.05, 1.0400000000000003, -1.42);

		MissileItemName = "Rocket_275";
		MissileItemCount = 19;
		// 780.0 here, against 390.0 in F4B_ATG and F4D_ATG.
		FltFM_SlatFlapMaxReducedAirspeed = 780.0;

		SetDefaults();

	}
}

/// <summary>
/// A separate copy of the F4C setup rather than a subclass. The years, MinMach, weights, overview,
/// loadout and sensors differ.
/// </summary>
public class F4D : ValleRa.AircraftDefinition
{

	public F4D() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4D";
		ident_FullName = "F-4D Phantom II";
		ident_Origin = ValleRa.UnitIdent.OriginType.USAF;
		ident_YearBegin = 1966;
		ident_YearEnd = 1967;
		Num_BasicStage = 3;

		FltFM_HasComplexFlightModel = true;
		FltFM_MinMach = 1.0;
		FltFM_ClMax = 6.5;
		FltFM_MaxAoA = 0.5;
		FltFM_MinAoA = 2.0;
		FltFM_RollRate = 4.0;
		FltFM_MaxReducedAirspeed = 240.0;
		FltFM_Flapcnt = 2;
		FltFM_UseSlatFlaps = true;
		FltFM_ClMachfNumLength = 3953.6000000000004;
		FltFM_ClMachfactorMax = 0.86;
		FltFM_Clfactor1stMaxMach = 23.0;
		FltFM_ClfactorZeroMach = 4.5;
		FltFM_MinMachPitchElevatorValue = -9.37;


		OverviewText = "The F-4D is an improved version of the US Air Force F-4C with gun pod and Falcon missiles.";


		Vars_emptyWeightKG = 13313.6;
		Vars_maxFuelWeightKG = 5568.4;
		Vars_gearDownSpeedKPH = 124918.8;
		Vars_gearUpSpeedKPH = 25560.8;
		Vars_CanopyCloseSpeedKPH = 142783.0;
		Vars_wingSpanM = 49.24;
		Vars_gearDownWingSpanM = 11.79;
		Vars_gearLengthM = 4.89;
		Vars_LengthM = 8.5;
		Vars_HeightM = 404.79;
		Vars_WingAreaM = 2.095;
		Vars_maxClimbRate = 0.98;
		Vars_gearNormDownHydPulseRate = 16764.0;
		Vars_gearNormUpHydPulseRate = 15849.6;


		// Among the aero values, only Aero_Mach_Cd_Sub1 (0.0136), Aero_Mach_Ca8 (-0.9276),
		// Aero_AoA_CLA_Length2 (91633.4) and the Cm table differ from F4C. The others repeat F4C's
		// values.
		Aero_Mach_Cd_Sub1 = 0.0136;
		Aero_Mach_Cd_Sup1 = 3.388;
		Aero_Mach_Cd_K = 0.0206;

		Aero_Mach_Ca0 = -15.8537;
		Aero_Mach_Ca1 = -1.9353;
		Aero_Mach_Ca2 = -0.496;
		Aero_Mach_Ca3 = -0.1021;
		Aero_Mach_Ca4 = -0.181;
		Aero_Mach_Ca5 = 0.015;
		Aero_Mach_Ca6 = 0.0975;
		Aero_Mach_Ca7 = -0.0075;
		Aero_Mach_Ca8 = -0.9276;
		Aero_Mach_Ca9 = 0.564;
		Aero_Mach_Ca10 = 0.23;
		Aero_Ref1 = 24.37;
		Aero_Ref2 = 230.0;
		Aero_Ref3 = 236.2;

		double[] Aero_AoA_CL_Switch1 = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203, 2.154, 2.11, 2.031, 1.965, 1.905, 1.851, 1.802}
;

		Aero_AoA_CL_Switch2 = true;
		Aero_AoA_CLA_Length1 = 151239.6;
		Aero_AoA_CLA_Length2 = 91633.4;

		double[] Aero_AoA_CDA = new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0.0}
;

		double[] Aero_AoA_CDB_0Mach = new double[]{1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0}
;

		double[] Aero_AoA_CDB_1Mach = new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0.0}
;

		double Aero_AoA_CmA0 = 0.0;
		double Aero_AoA_CmA1 = 0.1;
		// Same shape as F4C's Cm table, with 0.968, 0.926 and a 0.692 plateau.
		double[] Aero_AoA_Cm_Switch = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.968, 0.926, 0.926, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692}
;

		double Aero_AoA_CdA0 = 0.0;
		double Aero_AoA_CdA1 = 0.1;
		double[] Aero_Cd_SpeedBrake = new double[]{1.105, 1.099, 1.079, 1.046, 1.0, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215}
;

		// 4 + 4 = 8, matching the eight mount points.
		StartItemList = new string[]{"AIM-4D", "AIM-7E"};
		StartVarI = new  int[]{4, 4};
		VarI_mountPnt = new ValleRa.Math.Vector3D[8];
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.05, 0.7300000000000002, -1.5);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.05, 0.7300000000000002, -1.5);
		VarI_mountPnt[2] = new ValleRa.Math.Vector3D(-1.66, 0.7300000000000002, -1.11);
		VarI_mountPnt[3] = new ValleRa.Math.Vector3D(1.66, 0.7300000000000002, -1.11);
		VarI_mountPnt[4] = new ValleRa.Math.Vector3D(-0.5, 3.37, -0.94);
		VarI_mountPnt[5] = new ValleRa.Math.Vector3D(0.5, 3.37, -0.94);
		VarI_mountPnt[6] = new ValleRa.Math.Vector3D(-1.08, -2.35, -0.97);
		VarI_mountPnt[7] = new ValleRa.Math.Vector3D(1.08, -2.35, -0.97);
		VarI_mountAngles = new ValleRa.Math.Angles3D[8];
		// Indices 0 and 1 use all-zero angles, and 2/3 use -82 and 82, unlike F4C's ±90 with -1.0
		// in the middle component.
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, 0.0, 0.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, 0.0, 0.0);
		VarI_mountAngles[2] = new ValleRa.Math.Angles3D(0.0, 0.0, -82.0);
		VarI_mountAngles[3] = new ValleRa.Math.Angles3D(0.0, 0.0, 82.0);
		VarI_mountAngles[4] = new ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		VarI_mountAngles[5] = new ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		VarI_mountAngles[6] = new ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		VarI_mountAngles[7] = new ValleRa.Math.Angles3D(0.0, 2.0, 40.0);


		// A parallel pair: one gun-pod item with a fixed count of 1, fired from the single
		// Sensor_GunMounts point.
		Sensor_ListMount_Item = new string[]{"GP_SUU16"};
		Sensor_ListFixedNum = new  int[]{1};
		Sensor_HasSightingSystem = true;
		Sensor_GunMounts = new ValleRa.Math.Vector3D[1];
		Sensor_GunMounts[0] = new ValleRa.Math.Vector3D(0.0, 1.41, -1.37);
		Sensor_GunRoundsPerMinute = 1200;
		Sensor_RadarIdentStr = "APQ-109";
		Sensor_MaxScanAzimuth = 46300.0;
		Sensor_localMotionVectorFoot = new ValleRa.Math.Vector3D(5.838, -4.681, -0.395);
		Sensor_localLgRadarReturnArea_A = new ValleRa.Math.Vector3D[2];
		Sensor_localLgRadarReturnArea_A[0] = new ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
		Sensor_localLgRadarReturnArea_A[1] = new ValleRa.Math.Vector3D(0.65, -5.33, -0.58);


		AddConstructorSupportList();


		SetAeroAoACLCurve( Aero_AoA_CL_Switch1);
		Aero_AoA_CmCurve.Set( Aero_AoA_CmA1, Aero_AoA_CmA0, Aero_AoA_Cm_Switch, false);
		Aero_SpeedBrakeCdCurve.Set( Aero_AoA_CdA1, Aero_AoA_CdA0, Aero_Cd_SpeedBrake, false);
		Aero_AoA_CDACurve.Set( 609.6, 0.0, Aero_AoA_CDA, false);
		Aero_AoA_CLA_Length1Max3.Set( 0.1, 0.0, Aero_AoA_CDB_0Mach, false);
		Aero_AoA_CLA_Length1Max3.MultiplyValues(Aero_AoA_CLA_Length1);
		Aero_AoA_CLA_Length2Max3.Set( 0.1, 0.0, Aero_AoA_CDB_1Mach, false);
		Aero_AoA_CLA_Length2Max3.MultiplyValues(Aero_AoA_CLA_Length2);
		ReadIntoFMvars();
	}

	/// <summary>
	/// Same pattern as the F4C overload: full setup first, then the flag.
	/// </summary>
	public F4D(bool spawnForRealUnit) :this()
	{
		SpawnNetRealUnits=spawnForRealUnit;
	}

}

/// <summary>
/// A later-year F4D. It inherits F4D's aero tables and curves unchanged and replaces identity,
/// loadout, gun pod and warning-receiver fields.
/// </summary>
public class F4D_67 : F4D
{

	public F4D_67() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4D_67";
		ident_YearBegin = 1967;
		ident_YearEnd = 1970;
		Num_BasicStage = 3;
		bCadetPlaneMode = true;
		bMinimumSpecMode = true;
		// Assigned after the F4D constructor has already called ReadIntoFMvars with 1.0. The only
		// call in this class that follows it is SetDefaults.
		FltFM_MinMach = 1.1;


		OverviewText = "The F-4D in 1967 is upgraded with RWR gear and re-equipped with Sidewinder missiles.";


		// 4 + 4 = 8 again. The mount points repeat F4C's except that z is -1.12 instead of -1.18.
		StartItemList = new string[]{"AIM-9E", "AIM-7E"};
		StartVarI = new  int[]{4, 4};
		VarI_mountPnt = new ValleRa.Math.Vector3D[8];
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.12);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.12);
		VarI_mountPnt[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.12);
		VarI_mountPnt[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.12);
		VarI_mountPnt[4] = new ValleRa.Math.Vector3D(-0.5, 3.37, -0.94);
		VarI_mountPnt[5] = new ValleRa.Math.Vector3D(0.5, 3.37, -0.94);
		VarI_mountPnt[6] = new ValleRa.Math.Vector3D(-1.08, -2.35, -0.97);
		VarI_mountPnt[7] = new ValleRa.Math.Vector3D(1.08, -2.35, -0.97);
		VarI_mountAngles = new ValleRa.Math.Angles3D[8];
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		VarI_mountAngles[2] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		VarI_mountAngles[3] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		VarI_mountAngles[4] = new ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		VarI_mountAngles[5] = new ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		VarI_mountAngles[6] = new ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		VarI_mountAngles[7] = new ValleRa.Math.Angles3D(0.0, 2.0, 40.0);


		// Swaps the pod item name and keeps the same single gun mount at (0.0, 1.41, -1.37).
		Sensor_ListMount_Item = new string[]{"GP_SUU23"};
		Sensor_ListFixedNum = new  int[]{1};
		Sensor_HasSightingSystem = true;
		Sensor_GunMounts = new ValleRa.Math.Vector3D[1];
		Sensor_GunMounts[0] = new ValleRa.Math.Vector3D(0.0, 1.41, -1.37);
		Sensor_GunRoundsPerMinute = 1200;
		// Refuel and warning-receiver settings that plain F4D does not assign. Sensor_RWR_Type = 1
		// is inherited unchanged by F4D_67_ATG.
		FM_allowRefuel = 2;
		Sensor_RWR_SnifferRange = 30.0;
		Sensor_RWR_HasBoresightCueing = true;
		Sensor_RMAX_AAM = 90.7;
		Sensor_RWR_Type = 1;
		SetDefaults();
	}

}

/// <summary>
/// Ground-attack form of F4D_67. It keeps that class's gun pod and Sensor_RWR_Type, since neither
/// is reassigned here.
/// </summary>
public class F4D_67_ATG : F4D_67
{

	public F4D_67_ATG() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4D_67_atg";
		bFlightSimMode = false;


		OverviewText = "The F-4D in 1967 is upgraded with RWR gear.";


		// Two items at 2 each, so 2 + 2 = 4, matching the four mount points and angles below.
		StartItemList = new string[]{"AGM-12B", "AGM-45A"};
		StartVarI = new  int[]{2, 2};
		VarI_mountPnt = new ValleRa.Math.Vector3D[4];
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.05, 1.0400000000000003, -1.3699999999999999);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.05, 1.0400000000000003, -1.3699999999999999);
		VarI_mountPnt[2] = new ValleRa.Math.Vector3D(-3.47, -1.23, -1.48);
		VarI_mountPnt[3] = new ValleRa.Math.Vector3D(3.47, -1.23, -1.48);
		VarI_mountAngles = new ValleRa.Math.Angles3D[4];
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		VarI_mountAngles[2] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		VarI_mountAngles[3] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);

		Sensor_RWR_HasBoresightCueing = true;
		Sensor_RWR_SnifferRange = 30.0;
		// Replaces the 90.7 set by F4D_67 with 285.76.
		Sensor_RMAX_AAM = 285.76;

		SetDefaults();

	}
}

/// <summary>
/// Ground-attack form of the base F4D. It keeps F4D's GP_SUU16 gun pod because it does not reassign
/// it.
/// </summary>
public class F4D_ATG : F4D
{

	public F4D_ATG() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4D_atg";
		bFlightSimMode = false;


		OverviewText = "The F-4D is an improved version of the US Air Force F-4C with gun pod.";


		// One item, count 2, matching the two mount points. The bomb and rocket fields repeat
		// F4B_ATG's values.
		StartItemList = new string[]{"AGM-12B"};
		StartVarI = new  int[]{2};
		VarI_mountPnt = new ValleRa.Math.Vector3D[2];
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.05, 1.0400000000000003, -1.3699999999999999);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.05, 1.0400000000000003, -1.3699999999999999);
		VarI_mountAngles = new ValleRa.Math.Angles3D[2];
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, 0.0);
		bombMount = new ValleRa.Math.Vector3D[2];
		bombMount[0] = new ValleRa.Math.Vector3D(-3.47, -1.33, -1.38);
		bombMount[1] = new ValleRa.Math.Vector3D(3.47, -1.33, -1.38);

		MissileItemName = "Rocket_275";
		MissileItemCount = 19;
		FltFM_SlatFlapMaxReducedAirspeed = 390.0;

		SetDefaults();

	}
}

/// <summary>
/// The third full definition built on AircraftDefinition. It follows the same assign, support-list,
/// curves and ReadIntoFMvars sequence as F4C and F4D.
/// </summary>
public class F4E : ValleRa.AircraftDefinition
{

	public F4E() :base()
	{
		bJoinable = true;
		KeyIdentStr = "F-4E";
		ident_FullName = "F-4E Phantom II";
		ident_Origin = ValleRa.UnitIdent.OriginType.USAF;
		ident_YearBegin = 1967;
		ident_YearEnd = 1973;
		Num_BasicStage = 3;

		FltFM_HasComplexFlightModel = true;
		FltFM_MinMach = 1.1;
		FltFM_ClMax = 6.5;
		FltFM_MaxAoA = 0.5;
		FltFM_MinAoA = 2.0;
		FltFM_RollRate = 4.0;
		FltFM_MaxReducedAirspeed = 240.0;
		FltFM_Flapcnt = 2;
		FltFM_UseSlatFlaps = true;
		FltFM_ClMachfNumLength = 3953.6000000000004;
		FltFM_ClMachfactorMax = 0.84;
		FltFM_Clfactor1stMaxMach = 23.0;
		FltFM_ClfactorZeroMach = 4.5;
		// Only F4E assigns PFM_LoadingSoundKey among these classes.
		PFM_LoadingSoundKey = "loading_f4e";
		FltFM_MinMachPitchElevatorValue = -9.37;


		OverviewText = "The F-4E is a version of the US Air Force F-4 with an internal cannon.";


		Vars_emptyWeightKG = 13564.8;
		Vars_maxFuelWeightKG = 5469.5;
		Vars_gearDownSpeedKPH = 127275.8;
		Vars_gearUpSpeedKPH = 26043.1;
		Vars_CanopyCloseSpeedKPH = 145477.0;
		Vars_wingSpanM = 49.24;
		Vars_gearDownWingSpanM = 11.79;
		Vars_gearLengthM = 4.89;
		Vars_LengthM = 8.5;
		Vars_HeightM = 377.57;
		Vars_WingAreaM = 2.08;
		Vars_maxClimbRate = 0.98;
		Vars_gearNormDownHydPulseRate = 17678.4;
		Vars_gearNormUpHydPulseRate = 15849.6;


		Aero_Mach_Cd_Sub1 = 0.0112;
		Aero_Mach_Cd_Sup1 = 3.3878;
		Aero_Mach_Cd_K = 0.0206;

		Aero_Mach_Ca0 = -16.136;
		Aero_Mach_Ca1 = -1.9646;
		Aero_Mach_Ca2 = -0.5052;
		Aero_Mach_Ca3 = -0.102;
		Aero_Mach_Ca4 = -0.181;
		Aero_Mach_Ca5 = 0.015;
		Aero_Mach_Ca6 = 0.1086;
		Aero_Mach_Ca7 = -0.0079;
		Aero_Mach_Ca8 = -0.984;
		Aero_Mach_Ca9 = 0.564;
		Aero_Mach_Ca10 = 0.28;
		Aero_Ref1 = 24.37;
		Aero_Ref2 = 230.0;
		Aero_Ref3 = 236.2;

		// 22 entries. The first six are 1.0, as in F4C and F4D, but the values from index 7 onward
		// differ.
		double[] Aero_AoA_CL_Switch1 = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.948, 0.943, 0.942, 2.406, 2.274, 2.2, 2.12, 2.083, 2.047, 2.003, 1.926, 1.86, 1.802, 1.75, 1.702}
;

		Aero_AoA_CL_Switch2 = true;
		Aero_AoA_CLA_Length1 = 159246.4;
		Aero_AoA_CLA_Length2 = 105600.8;

		// 32 entries, one more than in F4C and F4D because 0.105 is inserted before the closing
		// 0.0.
		double[] Aero_AoA_CDA = new double[]{1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0.105, 0.0}
;

		double[] Aero_AoA_CDB_0Mach = new double[]{1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0}
;

		double[] Aero_AoA_CDB_1Mach = new double[]{1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0.0}
;

		double Aero_AoA_CmA0 = 0.0;
		double Aero_AoA_CmA1 = 0.1;
		double[] Aero_AoA_Cm_Switch = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.97, 0.928, 0.928, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694, 0.694}
;

		double Aero_AoA_CdA0 = 0.0;
		double Aero_AoA_CdA1 = 0.1;
		double[] Aero_Cd_SpeedBrake = new double[]{1.105, 1.099, 1.079, 1.046, 1.0, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215}
;

		StartItemList = new string[]{"AIM-9E", "AIM-7E"};
		StartVarI = new  int[]{4, 4};
		VarI_mountPnt = new ValleRa.Math.Vector3D[8];
		VarI_mountPnt[0] = new ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.12);
		VarI_mountPnt[1] = new ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.12);
		VarI_mountPnt[2] = new ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.12);
		VarI_mountPnt[3] = new ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.12);
		VarI_mountPnt[4] = new ValleRa.Math.Vector3D(-0.5, 3.37, -0.94);
		VarI_mountPnt[5] = new ValleRa.Math.Vector3D(0.5, 3.37, -0.94);
		VarI_mountPnt[6] = new ValleRa.Math.Vector3D(-1.08, -2.35, -0.97);
		VarI_mountPnt[7] = new ValleRa.Math.Vector3D(1.08, -2.35, -0.97);
		VarI_mountAngles = new ValleRa.Math.Angles3D[8];
		VarI_mountAngles[0] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		VarI_mountAngles[1] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		VarI_mountAngles[2] = new ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		VarI_mountAngles[3] = new ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		VarI_mountAngles[4] = new ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		VarI_mountAngles[5] = new ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		VarI_mountAngles[6] = new ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		VarI_mountAngles[7] = new ValleRa.Math.Angles3D(0.0, 2.0, 40.0);


		// A fixed gun item with count 1, mounted at y = 8.2, farther forward than the pod point
		// used by the F4D classes. Sensor_GunRoundsPerMinute is 639 here instead of 1200.
		Sensor_ListMount_Item = new string[]{"20MM_M61A1"};
		Sensor_ListFixedNum = new  int[]{1};
		Sensor_GunMounts = new ValleRa.Math.Vector3D[1];
		Sensor_GunMounts[0] = new ValleRa.Math.Vector3D(0.0, 8.200000000000001, -1.16);
		Sensor_GunRoundsPerMinute = 639;
		Sensor_RadarIdentStr = "APQ-120";
		Sensor_MaxScanAzimuth = 48152.0;
		// Both refuel fields are set to 2. F4D_67 sets only FM_allowRefuel.
		FM_InFlightRefuelingAiron = 2;
		FM_allowRefuel = 2;
		Sensor_RWR_SnifferRange = 30.0;
		Sensor_RWR_HasBoresightCueing = true;
		Sensor_RMAX_AAM = 90.7;
		Sensor_localMotionVectorFoot = new ValleRa.Math.Vector3D(5.838, -4.681, -0.395);
		Sensor_localLgRadarReturnArea_A = new ValleRa.Math.Vector3D[2];
		Sensor_localLgRadarReturnArea_A[0] = new ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
		Sensor_localLgRadarReturnArea_A[1] = new ValleRa.Math.Vector3D(0.65, -5.33, -0.58);


		AddConstructorSupportList();


		SetAeroAoACLCurve( Aero_AoA_CL_Switch1);
		Aero_AoA_CmCurve.Set( Aero_AoA_CmA1, Aero_AoA_CmA0, Aero_AoA_Cm_Switch, false);
		Aero_SpeedBrakeCdCurve.Set( Aero_AoA_CdA1, Aero_AoA_CdA0, Aero_Cd_SpeedBrake, false);
		Aero_AoA_CDACurve.Set( 609.6, 0.0, Aero_AoA_CDA, false);
		Aero_AoA_CLA_Length1Max3.Set( 0.1, 0.0, Aero_AoA_CDB_0Mach, false);
		Aero_AoA_CLA_Length1Max3.MultiplyValues(Aero_AoA_CLA_Length1);
		Aero_AoA_CLA_Length2Max3.Set( 0.1, 0.0, Aero_AoA_CDB_1Mach, false);
		Aero_AoA_CLA_Length2Max3.MultiplyValues(Aero_AoA_CLA_Length2);
		ReadIntoFMvars();
	}

	/// <summary>
	/// Like the other overloads, the full setup completes before SpawnNetRealUnits is set.
	/// </summary>
	public F4E(bool spawnForRealUnit) :this()
	{
		SpawnNetRealUnits=spawnForRealUnit;
	}

}
