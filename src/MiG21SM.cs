/*
 * Sets up a MiG-21 variant through the same ordered assignments as MiG21S, with a different weight
 * set, Cm0, Clp, missile pair and thrust ratings. Scalars come first, then InitStability, the
 * lift-by-angle call, the Mach and altitude tables, and FinalizeFlightModel last. The bool
 * constructor chains to this one and then sets only Initialization.
 */
using ValleRa;
using ValleRa.Math;

public class MiG21SM : AircraftData
{
	public MiG21SM()
	{
		IsEnabled = true;
		Model = "MiG-21SM";
		ModelID = "MiG-21SM 'Fishbed-J'";
		Manufacturer = AircraftInfo.ManufacturerID.SOVIET;
		ProductionStartYear = 1968;
		ProductionEndYear = 1975;
		NationID = 4;
		IsSupersonic = true;
		
		MaxNegativeGs = 7.00; // g
		MaxDeceleration = 0.4;
		
		MaxRollRateInDegrees = 2.0;
		MaxRollAccelerationInDegrees = 2.0;
		StallAngle = 150.0;
		ControlSurfaceAdjustment = 0.96;
		FlapsRetractSpeed = 1421.0;
		
		RudderMaxAngle = 21.0;
		StabilizerMaxAngle = 4.0;
		FlapsMaxAngle = 7.96;
		
		Description = "The MiG-21SM is a version of the MiG-21S with more powerful engine and better avionics.";
		
		TakeOffWeight = 5863.0;
		EmptyWeight = 2197.9;
		MaxFuelWeight = 38345.7;
		FuelWeight = 5301.9;
		MaxWeight = 42088.4;
		
		RefWingArea = 23.0;
		PlanformArea = 7.15;
		AspectRatio = 4.0;
		MaxPositiveGs = 8.5;
		MaxSpeedSeaLevel = 361.11;
		MaxMach = 2.1;
		CriticalMach = 0.98;
		ServiceCeiling = 18000.0;
		CombatCeiling = 13411.2;
		
		Cm0 = -0.053;
		CLa = 3.2413;
		CD0 = 0.0173;
		Cmq = -16.0977;
		Cma = -1.5162;
		Cmde = -0.7678;
		CYbeta = -0.0541;
		Clbeta = -0.1941;
		Cnbeta = 0.057;
		Clda = 0.2494;
		Cnda = 0.0089;
		Clp = -2.5036;
		OswaldEfficiency = 0.617;
		DragFactor = 0.15;
		MaxAlpha = 26.66;
		PeakRollRate = 240.0;
		ReferenceSpeed = 177.1;
		
		HasAfterburner = true;
		AfterburnerThrust = 63645.2;
		MilitaryThrust = 39913.1;
		
		// Parallel to MissileQty: "AA-2D" pairs with 2 and "AA-2C" with 2.
		MissileTypes = new string[] { "AA-2D", "AA-2C" };
		MissileQty = new int[] { 2, 2 };
		
		// Two mirrored pairs that differ only in the sign of x.
		StructuralHardpoints = new Vector3D[4];
		StructuralHardpoints[0] = new Vector3D(-2.103, -0.405, -0.508);
		StructuralHardpoints[1] = new Vector3D(2.103, -0.405, -0.508);
		StructuralHardpoints[2] = new Vector3D(-2.675, -1.333, -0.542);
		StructuralHardpoints[3] = new Vector3D(2.675, -1.333, -0.542);
		
		Weapon = new string[1];
		Weapon[0] = "23MM_GSH23";
		WeaponQty = new int[1];
		WeaponQty[0] = 1;
		DropTank = new Vector3D[1];
		DropTank[0] = new Vector3D(0.0, 2.34, -0.64); // External tank point
		DropTankCap = 200;
		
		CannonAmmo = "RP-22";
		// 160 * 70.0 evaluates to 11200.0.
		CannonAmmoCap = 160 * 70.0;
		CannonCapacity = 2;
		CannonLocation = new Vector3D(3.627, -3.028, -0.193);
		FlameLocation = new Vector3D[1];
		FlameLocation[0] = new Vector3D(0, -6.0, 0);
		
		// Runs after every scalar is set and before the tables are loaded.
		InitStability();
		
		double[] LiftByAoA = { 1.0, 1.0, 1.0, 1.0, 1.0,	1.0, 1.0, 1.012, 1.023, 1.023, 1.945, 2.062, 2.089, 2.116, 2.128, 2.114, 2.105, 2.096, 2.08, 2.051, 2.019, 1.987	};
		SetFlightCharacteristics(LiftByAoA);
		
		double[] LiftByMach = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.988, 0.967, 0.967, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813, 0.813 };
		// 23 entries, one more than LiftByMach's 22, because the final 0.312 is repeated.
		double[] CLbeta = { 1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.312 };
		double[] ThrustByAltitude = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.29, 0.251, 0.217, 0.188, 0.161, 0.138, 0.118, 0.101, 0.085, 0.072, 0.060, 0.05, 0.042, 0.0 };
		double[] AfterburnerByMach = { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
		double[] MilitaryByMach = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };
		LiftMachTable.Set(0.1, 0.0, LiftByMach, false);
		RollMachTable.Set(0.1, 0.0, CLbeta, false);
		ThrustAltitudeTable.Set(609.6, 0.0, ThrustByAltitude, false);
		AfterburnerThrustTable.Set(0.1, 0.0, AfterburnerByMach, false);
		// The load is scaled by 63645.2 afterwards: the leading 1.0 gives 63645.2 and the trailing
		// 0.0 gives zero.
		AfterburnerThrustTable.MultiplyValues(AfterburnerThrust);
		MilitaryThrustTable.Set(0.1, 0.0, MilitaryByMach, false);
		// Same for military thrust: entry 0.968 × 39913.1 is about 38635.9.
		MilitaryThrustTable.MultiplyValues(MilitaryThrust);
		
		// Last call, after all tables are filled.
		FinalizeFlightModel();
	} // End of constructor
	
	/// <summary>
	/// Runs the full setup through this() before overwriting Initialization.
	/// </summary>
	public MiG21SM(bool GroundInitialization) : this()
	{
		Initialization = GroundInitialization;
	}
}
