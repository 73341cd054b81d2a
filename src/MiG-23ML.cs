/*
 * Configures a standalone airframe that derives directly from Aircraft, not from MiG23M. The
 * constructor assigns its own mass, inertia and stability values and builds the Mach and altitude
 * tables as locals. Only then does it feed them to the inherited physics setup, in the same fixed
 * order as MiG23M, ending in FinalizeSetup. MiG23MLA and MiG23ML_atg derive from this class and
 * change fields after this constructor has finished.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23ML : Aircraft
{
	public MiG23ML()
	{
		#region Basics
		IsPlayable = true;
		name = "MiG-23ML";
		DEV_LongName = "MiG-23ML 'Flogger-G'";
		ManufacturerNameInternal = Manufacturers.ManufacturerType.SOVIET;

		DEV_Introduced = 1976;
		DEV_YearLastProduced = 1981;

		Maneuverability = 3;
		VariableSweepWing = true;
		#endregion
		#region Physics
		TakeOffFlatAttitude = 7.5d;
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

		Description = "The MiG-23ML is a version of MiG-23 with lightened airframe for better maneuverability.";

		//Mass
		OEW = 10230d;
		EW = 3700d;

		//Inertia
		InertiaX = 86224.3;
		InertiaY = 35215d;
		InertiaZ = 147713.4;

		//Aerodynamics
		WingArea = 37.35;
		WingSpan = 13.95;
		AspectRatio = 2.97;

		DragAtMaxAOA = 8.5;

		MaxAllowedIndicatedAirspeed = 388.89;
		MaxMach = 2.354;

		//Engine
		ThrustEfficiency = 0.98;
		MaxAcceleration = 18600;
		ServiceCeiling = 15849.6;
		#endregion
		#region Aerodynamics
		CmZero = -0.0188;
		CLAlpha = 3.5899;
		CDZero = 0.0144;
		CmQ = -18.1331;
		ClP = -2.7135;
		CnR = -0.3151;
		CnP = -0.0001;
		CYBeta = -0.147;
		ClBeta = -0.0011;
		CnBeta = 0.0166;
		ClDeltaR = -0.0023;
		CmDeltaE = -0.3664;
		OswaldEfficiency = 0.693;
		WaveDragFactor = 0.2;
		MaxAlpha = 24.21;
		StallSpeed = 145d;
		GearLimitSpeed = 236.2;

		double[] altitudeCl = new double[] {
			1.0d, 1.0d, 1.0d, 1.0d, 1.0d, 1.0d, 1.005d, 1.02d, 1.035d, 0.974d, 1.738d,
			1.565d, 1.466d, 1.428d, 1.397d, 1.373d, 1.359d, 1.348d, 1.337d, 1.329d,
			1.321d, 1.312d, 1.303d, 1.291d, 1.281d};

		UseMachTables = true;
		DragScale = 127486.5;
		LiftScale = 83846.9;

		// Holds 34 entries, two more than the MiG-23M table, with a longer tail before the final
		// 0. BaseCdMach takes 609.6 as its first argument, while the other tables take 0.1.
		double[] baseCd = new double[] {
		1.0d, 0.952d, 0.906d, 0.86d, 0.816d, 0.773d, 0.731d, 0.691d, 0.652d, 0.614d, 0.578d, 0.543d,
		0.509d, 0.477d, 0.446d, 0.416d, 0.388d, 0.361d, 0.335d, 0.291d, 0.253d, 0.219d, 0.191d, 0.165d,
		0.142d, 0.122d, 0.105d, 0.09d, 0.076d, 0.064d, 0.055d, 0.046d, 0.038d, 0d
		};

		// Cd and Cl each hold 26 entries ending in 0. After loading they are scaled by DragScale
		// and LiftScale, so a Cd of 1 becomes 127486.5.
		double[] Cd = new double[] {
			1.0d, 0.979d, 0.972d, 0.979d, 1.0d, 1.035d, 1.084d, 1.149d, 1.23d, 1.329d, 1.448d, 1.581d,
			1.734d, 1.908d, 2.105d, 2.328d, 2.579d, 2.859d, 3.17d,		3.480d,		3.782d,		4.069d,		4.335d,		4.571d,		4.772d,		0d
		};

		double[] Cl = new double[] {
			1.0d, 0.968d, 0.952d, 0.948d, 0.955d, 0.975d, 1.006d, 1.046d, 1.098d, 1.16d, 1.231d, 1.305d,
			1.382d, 1.463d, 1.545d, 1.626d, 1.701d,     1.77d,      1.827d,		1.868d,		1.889d,		1.884d,		1.849d,		1.814d,		1.781d,		0d
		};

		double[] liftIncrease = new double[] {
			1.241, 1.241, 1.241, 1.241, 1, 1, 0.999, 0.979, 0.954, 0.796,
			0.736, 0.736, 0.736, 0.736, 0.736, 0.736, 0.736, 0.736, 0.736, 0.736,
			0.736, 0.736, 0.736, 0.736, 0.736};

		// Holds 25 entries, like liftIncrease; indices 0 to 3 are overwritten just below.
		double[] dragIncrease = new double[] {
			1.062, 1.064, 1.068, 1.073, 1, 1, 1, 0.988, 0.968, 0.904, 0.868, 0.765,
			0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641, 0.641,
			0.641, 0.641, 0.641};

		// StallSpeed must already be set here: 170 / 145 ≈ 1.172 goes into dragIncrease[0] through
		// dragIncrease[3].
		double lowSpeedCoeff = 170d / StallSpeed;
		dragIncrease[0] = lowSpeedCoeff;
		dragIncrease[1] = lowSpeedCoeff;
		dragIncrease[2] = lowSpeedCoeff;
		dragIncrease[3] = lowSpeedCoeff;

		// 13.95 / 7.78 ≈ 1.793, so WingSpanScale ≈ 3.215.
		double spanRatio = WingSpan / 7.78;
		WingSpanScale = spanRatio * spanRatio;
		#endregion
		#region Weapons
		// The 4 + 2 capacities give six stations, which match the six positions and six direction
		// angles below; these are paired left/right by the sign of X.
		HardpointList = new string[] { "AA-8", "AA-7A" };
		DEV_HardpointCapacities = new int[] { 4, 2 };

		FinalizedHardpointRadialDistance = new Vector3D[]
		{
			new Vector3D(-0.618, 1.544, -0.645),
			new Vector3D(0.618, 1.544, -0.645),

			new Vector3D(-0.452, 1.539, -0.958),
			new Vector3D(0.452, 1.539, -0.958),

			new Vector3D(-1.47, 0.24, -0.1),
			new Vector3D(1.47, 0.24, -0.1)
		};

		// Entries line up by index with FinalizedHardpointRadialDistance. Within each pair the
		// last component is mirrored (±100, then ±10) and is 0 for the pair at X = ±1.47.
		FinalizedGunDirectionAngles = new Angles3D[]
		{
			new Angles3D(0,-1,100),
			new Angles3D(0,-1,-100),

			new Angles3D(0,-1,10),
			new Angles3D(0,-1,-10),

			new Angles3D(0,-1,0),
			new Angles3D(0,-1,0)
		};

		//GUNS
		finalizedGunList = new string[] { "23MM_GSH23" };
		DEV_GunCapacities = new int[] { 1 };

		FinalizedGunInnerMount = new Vector3D[] { new Vector3D(0, 3.36, -0.57) };

		GunAmmo = 200;

		//RADAR
		RadarName = "RP-23ML";
		RadarRange = 42000d;

		internalECMAmount = 2;
		ExternalECMAmount = 2;

		// Uses the same breakpoints as MiG23M: 1 up to 0.4, 0.48 from 0.41 to 0.8, and 0 from
		// 0.81.
		WingSweepTable = new TablePair(new double[,] { { 0.4, 1d }, { 0.41, 0.48 }, { 0.8, 0.48 }, { 0.81, 0d } }, false);

		ECMBreakLockChance = 0.2;

		CountermeasureDispensers = 2;
		CountermeasurePositions = new Vector3D[] { new Vector3D(0, -6, 0) };
		#endregion

		// The setup order matches MiG23M. Each scaling call follows its own Set call, so it acts
		// on the freshly loaded Cd or Cl table.
		InitializePhysics();
		SetAltitudeLiftCorrection(altitudeCl);
		LiftIncreaseFactor.Set(0.1, 0d, liftIncrease, false);
		DragIncreaseFactor.Set(0.1, 0d, dragIncrease, false);
		BaseCdMach.Set(609.6, 0d, baseCd, false);
		coefficientOfDragCd.Set(0.1, 0d, Cd, false);
		coefficientOfDragCd.MultiplyValues(DragScale);
		coefficientOfLiftCl.Set(0.1, 0d, Cl, false);
		coefficientOfLiftCl.MultiplyValues(LiftScale);
		FinalizeSetup();
	}

	/// <summary>
	/// Performs the full setup through this() and then stores the loaded flag.
	/// </summary>
	public MiG23ML(bool loaded) : this()
	{
		HasBeenLoaded = loaded;
	}
}
