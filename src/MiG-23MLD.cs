/*
 * Configures the MLD airframe directly on Aircraft with its own stability, mass and weapon values;
 * unlike ML, it also sets ImprovedWingFactor, SpinResistance, FlareCount and the RWR display
 * fields. The table arrays are locals that reach the physics only through the setup block at the
 * end. That block runs InitializePhysics, the table loads and scaling, then FinalizeSetup. The int
 * overload runs this full setup first and then stores a gear option, and MiG23MLD_atg builds on
 * the parameterless constructor.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23MLD : Aircraft
{
	public MiG23MLD()
	{
		#region Basics
		IsPlayable = true;
		name = "MiG-23MLD";
		DEV_LongName = "MiG-23MLD 'Flogger-K'";
		ManufacturerNameInternal = Manufacturers.ManufacturerType.SOVIET;

		DEV_Introduced = 1982;
		DEV_YearLastProduced = 1993;

		Maneuverability = 3;
		VariableSweepWing = true;
		AvionicsQuality = 1.1;
		#endregion
		#region Physics
		TakeOffFlatAttitude = 7.5d;
		TakeoffThrustPercentage = 0.85;
		AllowThrottleWhenOnGround = true;
		CruiseIndicatedAirSpeed = 300d;
		ImprovedWingFactor = 0.4;
		InducedDragLift = 0.5;
		NegativeGLimit = 2d;
		LandingFlareAngle = 4d;
		MinimalRunwayHeading = 180d;
		WingLoading = 639d;
		EnginePowerPercentageOnGround = 0.98;
		ReferenceWingArea = 22.5;
		WingSweepTime = 4.5;
		MaximumLandingPitch = 9.35;

		Description = "The MiG-23MLD is the MiG-23MLA with improved wings, ECM and decoy dispensers.";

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
		AspectRatio = 2.60;

		DragAtMaxAOA = 8.5;

		MaxAllowedIndicatedAirspeed = 388.89;
		MaxMach = 2.354;

		//Engine
		ThrustEfficiency = 0.98;
		MaxAcceleration = 18600;
		ServiceCeiling = 16459.2;
		#endregion
		#region Aerodynamics
		CmZero = -0.0204;
		CLAlpha = 4.2379;
		CDZero = 0.015;
		CmQ = -20.4944;
		ClP = -3.5712;
		CnR = -0.3132;
		CnP = -0.0001;
		CYBeta = -0.2468;
		ClBeta = -0.0017;
		CnBeta = 0.0187;
		ClDeltaR = -0.003;
		CmDeltaE = -0.386;
		OswaldEfficiency = 0.682;
		WaveDragFactor = 0.18;
		MaxAlpha = 25.32;
		StallSpeed = 170d;
		GearLimitSpeed = 236.2;
		SpinResistance = 2d;

		double[] altitudeCl = new double[] {
			1.0d, 1.0d, 1.0d, 1.0d, 1.0d, 1.0d, 1.002d, 1.017d, 1.032d, 0.935d, 1.668d,
			1.502d, 1.408d, 1.37d, 1.342d, 1.318d, 1.305d, 1.294d, 1.284d, 1.276d,
			1.268d, 1.259d, 1.251d, 1.24d, 1.229d};

		UseMachTables = true;
		DragScale = 127486.5;
		LiftScale = 83846.9;

		double[] baseCd = new double[] {
		1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543,
		0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.253, 0.219, 0.191, 0.165,
		0.142, 0.122, 0.105, 0.09, 0.076, 0.064, 0.055, 0.046, 0.038, 0
		};

		double[] Cd = new double[] {
			1, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581,
			1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.480, 3.782, 4.069, 4.335, 4.571, 4.772, 0
		};

		double[] Cl = new double[] {
			1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305,
			1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 1.781, 0.0
		};

		double[] liftIncrease = new double[] {
			1.118, 1.118, 1.118, 1.118, 1, 1, 0.989, 0.969, 0.944, 0.661,
			0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637, 0.637,
			0.637, 0.637, 0.637, 0.637, 0.637};

		// From index 9 onward these values fall to about 0.1, against roughly 0.64 to 0.9 in the
		// MiG-23ML table; indices 0 to 3 are replaced below.
		double[] dragIncrease = new double[] {
			1.489, 1.494, 1.508, 1.529, 1, 1, 0.998, 0.988, 0.971, 0.101, 0.097, 0.098,
			0.101, 0.103, 0.103, 0.104, 0.105, 0.105, 0.106, 0.106, 0.106, 0.106,
			0.106, 0.106, 0.106};

		// Uses 210 instead of 170, and StallSpeed here is 170, so 210 / 170 ≈ 1.235 fills
		// dragIncrease[0] through dragIncrease[3]. The StallSpeed assignment must stay above this
		// line.
		double lowSpeedCoeff = 210d / StallSpeed;
		dragIncrease[0] = lowSpeedCoeff;
		dragIncrease[1] = lowSpeedCoeff;
		dragIncrease[2] = lowSpeedCoeff;
		dragIncrease[3] = lowSpeedCoeff;

		// 13.95 / 7.78 ≈ 1.793, squared ≈ 3.215; this is the same as ML because the span is
		// unchanged.
		double spanRatio = WingSpan / 7.78;
		WingSpanScale = spanRatio * spanRatio;
		#endregion
		#region Weapons
		// The 4 + 2 capacities again give six stations for the six positions and angles below,
		// paired left/right.
		HardpointList = new string[] { "AA-8B", "AA-7C" };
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

		GunAmmo = 200;

		FinalizedGunInnerMount = new Vector3D[] { new Vector3D(0, 3.36, -0.57) };

		//RADAR
		RadarName = "RP-23MLA-2";
		RadarRange = 55000d;

		internalECMAmount = 2;
		ExternalECMAmount = 2;

		FlareCount = 40d;
		#endregion
		#region Sensors
		// The display position differs from MiG23MLA's (0.93, 0.3, 0.78), while the rotation is
		// the same.
		RwrType = 6;
		RwrDisplayPosition = new Vector3D(0.59, -2.24, 0.91);
		RwrDisplayRotation = new Vector3D(2.59, 0, 9.66);
		HasRwrDisplay = true;
		#endregion
		#region Countermeasures
		// Despite sitting in the Countermeasures region, this is the same sweep table as ML: 1 up
		// to 0.4, 0.48 from 0.41 to 0.8, and 0 from 0.81.
		WingSweepTable = new TablePair(new double[,] { { 0.4, 1d }, { 0.41, 0.48 }, { 0.8, 0.48 }, { 0.81, 0d } }, false);

		ECMBreakLockChance = 0.2;

		CountermeasureDispensers = 2;
		CountermeasurePositions = new Vector3D[] { new Vector3D(0, -6, 0) };
		#endregion

		// Tables are loaded only after InitializePhysics, and Cd and Cl are scaled right after
		// their own Set calls, giving 127486.5 for a Cd of 1.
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
	/// this() runs the whole setup before these lines, so OptionsGear is set on an aircraft that
	/// has already passed FinalizeSetup; IsPlayable is already true from that setup.
	/// </summary>
	public MiG23MLD(int wGear) : this()
	{
		IsPlayable = true;
		OptionsGear = wGear;
	}
}
