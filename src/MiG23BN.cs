/*
 * Sets up a ground-attack aircraft directly on AircraftData. It follows the same order as the
 * MiG-21 types: scalars, InitStability, lift by angle, the Mach and altitude tables, and
 * FinalizeFlightModel last. It adds a few derived values along the way: the first roll-by-Mach
 * entries are replaced with a ratio to PeakRollRate, KXCoefficient is computed from PlanformArea,
 * and a wing lift table is built. There is no bool constructor here.
 */
using ValleRa;
using ValleRa.Math;

public class MiG23BN : AircraftData
{
	public MiG23BN()
	{
		IsEnabled = true;
		Model = "MiG-23BN";
		ModelID = "MiG-23BN 'Flogger-H'";
		Manufacturer = AircraftInfo.ManufacturerID.SOVIET;
		ProductionStartYear = 1974;
		ProductionEndYear = 1980;
		NationID = 1;
		Agility = false;
		AileronMaxAngle = 23.0;
		ElevatorMaxAngle = 8.0;
		
		MaxDeceleration = 0.5;
		
		MaxRollRateInDegrees = 2.0;
		MaxRollAccelerationInDegrees = 4.0;
		StallAngle = 210.0;
		ControlSurfaceAdjustment = 0.98;
		FlapsRetractSpeed = 639.0;
		
		RudderMaxAngle = 22.5;
		FlapsMaxAngle = 9.35;
		StabilizerMaxAngle = 4.5;
		
		Description = "The MiG-23BN is a dedicated ground-attack version of the MiG-23.";
		
		TakeOffWeight = 10450.0;
		EmptyWeight = 4600.0;
		MaxFuelWeight = 80744.4;
		FuelWeight = 35972.3;
		MaxWeight = 144253.9;
		
		RefWingArea = 37.35;
		PlanformArea = 13.95;
		AspectRatio = 2.97;
		MaxPositiveGs = 7.0;
		MaxSpeedSeaLevel = 375.0;
		MaxMach = 1.704;
		CriticalMach = 0.98;
		ServiceCeiling = 17500.0;
		CombatCeiling = 15849.6;
		
		Cm0 = -0.0192;
		CLa = 3.5889;
		CD0 = 0.0145;
		Cmq = -17.2118;
		Cma = -2.7153;
		Cmde = -0.3133;
		CYbeta = 0.0;
		Clbeta = -0.147;
		Cnbeta = -0.0011;
		Clda = 0.016;
		Cnda = -0.0023;
		Clp = -0.3537;
		OswaldEfficiency = 0.693;
		DragFactor = 0.16;
		MaxAlpha = 24.21;
		PeakRollRate = 145.0;
		ReferenceSpeed = 236.2;
		
		HasAfterburner = true;
		AfterburnerThrust = 112776.5;
		MilitaryThrust = 81395.2;
		
		// These arrays are declared early but used only after InitStability. The lift and roll
		// Mach arrays have 19 entries, the Mach thrust arrays have 20, and the altitude array has
		// 32.
		double[] LiftByAoA = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.006, 1.021, 1.037, 0.976, 1.92, 1.669, 1.584, 1.528, 1.485, 1.459, 1.439, 1.422, 1.409 };
		
		double[] ThrustByAltitude = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.289, 0.249, 0.214, 0.185, 0.158, 0.135, 0.114, 0.096, 0.081, 0.068, 0.056, 0.046, 0.0 };
		double[] AfterburnerByMach = { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0.0 };
		double[] MilitaryByMach = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 0.0 };
		double[] LiftByMach = { 1.241, 1.241, 1.241, 1.241, 1.0, 1.0, 0.99, 0.97, 0.946, 0.798, 0.77, 0.77, 0.77, 0.77, 0.77, 0.77, 0.77, 0.77, 0.77 };
		double[] RollByMach = { 1.062, 1.064, 1.068, 1.073, 1.0, 1.0, 0.997, 0.984, 0.966, 0.905, 0.88, 0.777, 0.652, 0.652, 0.652, 0.652, 0.652, 0.652, 0.652 };
		// With PeakRollRate 145.0 set above, this is 170 / 145 ≈ 1.172. It must come after that
		// assignment.
		double nMachMax = 170.0 / PeakRollRate;

		// Overwrites indices 0 through 3, so the listed values 1.062 to 1.073 are never used.
		// RollByMach needs at least four entries.
		for (int jjj = 0; jjj <= 3; jjj++)
			RollByMach[jjj] = nMachMax;
		
		// 13.95 / 7.78 ≈ 1.793, so KXCoefficient ≈ 3.215.
		double PlanformRatio = PlanformArea / 7.78;
		KXCoefficient = PlanformRatio * PlanformRatio;
		
		MissileTypes = new string[] { "AS-7M" };
		MissileQty = new int[] { 2 };
		
		StructuralHardpoints = new Vector3D[2];
		StructuralHardpoints[0] = new Vector3D(-1.47, 0.13, 0.026);
		StructuralHardpoints[1] = new Vector3D(1.47, 0.13, 0.026);
		
		JointLocation = new Vector3D[2];
		JointLocation[0] = new Vector3D(-0.4, 1.31, -0.81);
		JointLocation[1] = new Vector3D(0.4, 1.31, -0.81);
		
		RocketType = "Rocket_57mm";
		RocketCount = 16;
		RocketPodWeight = 276.0;
		Weapon = new string[1];
		Weapon[0] = "23MM_GSH23";
		WeaponQty = new int[1];
		WeaponQty[0] = 1;
		DropTank = new Vector3D[1];
		DropTank[0] = new Vector3D(0.0, 3.36, -0.57); // External tank point
		DropTankCap = 200;
		
		CannonCapacity = 2;
		PitchUpAlpha = 30;
		
		// Rows pair a key with a value. The close keys 0.4/0.41 and 0.8/0.81 give abrupt steps
		// between the levels 1.0, 0.48 and 0.0.
		double[,] WingCLTable = {
			{ 0.4, 1.0 },
			{ 0.41, 0.48 },
			{ 0.8, 0.48 },
			{ 0.81, 0.0 }
		};
		
		WingCL = new TablePair(WingCLTable, false);
		
		BLCSCoefficient = 0.2;
		
		Wingmans = 2;
		
		FlameLocation = new Vector3D[2];
		FlameLocation[0] = new Vector3D(0, -6.0, 0);
		
		InitStability();
		
		SetFlightCharacteristics(LiftByAoA);
		
		LiftMachTable.Set(0.1, 0.0, LiftByMach, false);
		RollMachTable.Set(0.1, 0.0, RollByMach, false);
		ThrustAltitudeTable.Set(609.6, 0.0, ThrustByAltitude, false);
		AfterburnerThrustTable.Set(0.1, 0.0, AfterburnerByMach, false);
		// Scaled by the rated thrust after loading: entry 1.448 × 112776.5 is about 163300.4.
		AfterburnerThrustTable.MultiplyValues(AfterburnerThrust);
		MilitaryThrustTable.Set(0.1, 0.0, MilitaryByMach, false);
		MilitaryThrustTable.MultiplyValues(MilitaryThrust);
		
		// Last call, after every table above is filled.
		FinalizeFlightModel();
	} // End of constructor
}
