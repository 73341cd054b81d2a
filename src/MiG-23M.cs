/*
 * Configures one aircraft entirely in its constructor. Scalar flight, mass, weapon and sensor
 * properties are assigned first, and the Mach, altitude and lift/drag correction tables are built
 * as local arrays. The block at the end then passes those arrays to the inherited setup in a fixed
 * order: InitializePhysics, the altitude correction, the increase and base tables, the scaled Cd
 * and Cl tables, and finally FinalizeSetup. Subclasses such as MiG23M_74 and MiG23M_atg run their
 * own constructor bodies after this one has finished and overwrite selected fields.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23M : Aircraft
{
	public MiG23M()
	{
		#region Basics
		IsPlayable = true;
		name = "MiG-23M";
		DEV_LongName = "MiG-23M 'Flogger-B'";

		ManufacturerNameInternal = Manufacturers.ManufacturerType.SOVIET;

		DEV_Introduced = 1973;
		DEV_YearLastProduced = 1977;

		Maneuverability = 4;
		VariableSweepWing = true;
		AvionicsQuality = 0.9;
		#endregion
		#region Physics
		TakeOffFlatAttitude = 7d;
		TakeoffThrustPercentage = 0.85;
		AllowThrottleWhenOnGround = true;
		CruiseIndicatedAirSpeed = 300d;
		InducedDragLift = 0.5;
		NegativeGLimit = 2d;
		LandingFlareAngle = 4d;
		MinimalRunwayHeading = 180d;
		WingLoading = 639d;
		EnginePowerPercentageOnGround = 0.98;
		ReferenceWingArea = 22.5;
		WingSweepTime = 4.5;
		MaximumLandingPitch = 9.35;

		Description = "The MiG-23M is a successor to the MiG-21 with AA-7 radar-guided missiles.";

		//Mass
		OEW = 10890d;
		EW = 4090d;

		//Inertia
		InertiaX = 91787.1;
		InertiaY = 37486.9;
		InertiaZ = 157243.3;

		//Aerodynamics
		WingArea = 37.35;
		WingSpan = 13.95;
		AspectRatio = 2.97;

		DragAtMaxAOA = 8d;

		MaxAllowedIndicatedAirspeed = 375d;
		MaxMach = 2.354;

		//Engine
		ThrustEfficiency = 0.98;
		MaxAcceleration = 17500d;
		ServiceCeiling = 15240d;
		#endregion
		#region Aerodynamics
		CmZero = -0.02;
		CLAlpha = 3.5899;
		CDZero = 0.0144;
		CmQ = -19.0396;
		ClP = -2.7135;
		CnR = -0.3151;
		CnP = -0.0001;
		CYBeta = -0.147;
		ClBeta = -0.0011;
		CnBeta = 0.0167;
		ClDeltaR = -0.0023;
		CmDeltaE = -0.3767;
		OswaldEfficiency = 0.693;
		WaveDragFactor = 0.2;
		MaxAlpha = 24.21;
		StallSpeed = 145d;
		GearLimitSpeed = 236.2;

		// Holds 25 entries and is handed to SetAltitudeLiftCorrection in the setup block; the
		// first six entries are 1.0.
		double[] altitudeCl = new double[] {
			1.0d, 1.0d, 1.0d, 1.0d, 1.0d, 1.0d, 1.005d, 1.02d, 1.035d, 0.974d, 1.738d,
			1.565d, 1.466d, 1.428d, 1.397d, 1.373d, 1.359d, 1.348d, 1.337d, 1.329d,
			1.321d, 1.312d, 1.303d, 1.291d, 1.281d};

		UseMachTables = true;
		DragScale = 122583.1;
		LiftScale = 81395.2;

		// Holds 32 entries falling from 1 to 0. It is loaded into BaseCdMach with 609.6 as the
		// first argument, where the other tables are loaded with 0.1.
		double[] baseCd = new double[]{
		1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543,
		0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.289, 0.249, 0.214, 0.185, 0.158,
		0.135, 0.114, 0.096, 0.081, 0.068, 0.056, 0.046, 0
		};

		// Cd and Cl each hold 26 entries ending in 0. Both are multiplied by their scale after
		// loading, so the peak Cl of 1.889 becomes 1.889 × 81395.2 ≈ 153,756.
		double[] Cd = new double[]{
		1, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581,
		1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.480, 3.782, 4.069, 4.335, 4.571, 4.772, 0
		};

		double[] Cl = new double[]{
		1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305,
		1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 1.781, 0
		};

		double[] liftIncrease = new double[] {
			1.241, 1.241, 1.241, 1.241, 1, 1, 0.999, 0.979, 0.955, 0.8,
			0.739, 0.739, 0.739, 0.739, 0.739, 0.739, 0.739, 0.739, 0.739, 0.739,
			0.739, 0.739, 0.739, 0.739, 0.739};

		double[] dragIncrease = new double[] {
			1.062, 1.064, 1.068, 1.073, 1, 1, 1, 0.988, 0.969, 0.906, 0.869, 0.766,
			0.642, 0.642, 0.642, 0.642, 0.642, 0.642, 0.642, 0.642, 0.642, 0.642,
			0.642, 0.642, 0.642};

		// This line must come after the StallSpeed assignment. 170 / 145 ≈ 1.172 replaces the
		// first four literal dragIncrease values, so editing those four literals changes nothing.
		double lowSpeedCoeff = 170d / StallSpeed;
		dragIncrease[0] = lowSpeedCoeff;
		dragIncrease[1] = lowSpeedCoeff;
		dragIncrease[2] = lowSpeedCoeff;
		dragIncrease[3] = lowSpeedCoeff;

		// 13.95 / 7.78 ≈ 1.793, and squaring gives WingSpanScale ≈ 3.215; the value is derived
		// from WingSpan, so changing the span changes this scale.
		double spanRatio = WingSpan / 7.78;
		WingSpanScale = spanRatio * spanRatio;
		#endregion
		#region Weapons
		HardpointList = new string[] { "AA-2D", "AA-7A" };
		DEV_HardpointCapacities = new int[] { 2, 2 };

		// Four positions, one for each slot of the 2 + 2 capacities above, in left/right pairs
		// that differ only in the sign of X; the direction angles below keep the same count and
		// order.
		FinalizedHardpointRadialDistance = new Vector3D[]
		{
			new Vector3D(-0.43, 1.31, -0.8),
			new Vector3D(0.43, 1.31, -0.8),

			new Vector3D(-1.47, 0.24, -0.1),
			new Vector3D(1.47, 0.24, -0.1)
		};

		FinalizedGunDirectionAngles = new Angles3D[]
		{
			new Angles3D(0,-1,10),
			new Angles3D(0,-1,-10),

			new Angles3D(0,-1,0),
			new Angles3D(0,-1,0)
		};

		//GUNS
		finalizedGunList = new string[] {"23MM_GSH23"};
		DEV_GunCapacities = new int[] { 1 };

		FinalizedGunInnerMount = new Vector3D[] { new Vector3D(0, 3.36, -0.57) };

		GunAmmo = 200;

		//RADAR
		RadarName = "RP-23D";
		RadarRange = 35000d;

		internalECMAmount = 1;
		ExternalECMAmount = 2;

		// The first column rises 0.4, 0.41, 0.8, 0.81. The second column holds 1 up to 0.4, then
		// 0.48 from 0.41 to 0.8, then 0 from 0.81.
		WingSweepTable = new TablePair(new double[,] { { 0.4, 1d }, { 0.41, 0.48 }, { 0.8, 0.48 }, { 0.81, 0d } }, false);

		ECMBreakLockChance = 0.2;

		CountermeasureDispensers = 2;
		CountermeasurePositions = new Vector3D[] { new Vector3D(0, -6, 0) };
		#endregion

		InitializePhysics();
		SetAltitudeLiftCorrection(altitudeCl);
		LiftIncreaseFactor.Set(0.1, 0d, liftIncrease, false);
		DragIncreaseFactor.Set(0.1, 0d, dragIncrease, false);
		BaseCdMach.Set(609.6, 0d, baseCd, false);
		coefficientOfDragCd.Set(0.1, 0d, Cd, false);
		// The scaling comes after Set, so it acts on the loaded table; for example, the first Cd
		// entry of 1 becomes 122583.1.
		coefficientOfDragCd.MultiplyValues(DragScale);
		coefficientOfLiftCl.Set(0.1, 0d, Cl, false);
		coefficientOfLiftCl.MultiplyValues(LiftScale);
		FinalizeSetup();
	}

	/// <summary>
	/// Runs the full parameterless setup first and only then records the loaded flag.
	/// </summary>
	public MiG23M(bool loaded) : this()
	{
		HasBeenLoaded = loaded;
	}
}
