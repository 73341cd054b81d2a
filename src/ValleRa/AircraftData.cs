/*
 * Gives AircraftType's fields and five of its methods a second set of names, so that definitions
 * written against these names fill the same AircraftType storage. Every property is a direct get
 * and set on one base field, with no checks, conversions or caching. Every method forwards to one
 * base method and does nothing before or after it. The order in which fields are set and methods
 * called is the caller's own, since the class keeps no state of its own.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// The aircraft definition AircraftType under the member names of the MiG-21S/SM/bis and MiG-23BN files;
	/// each member reads and writes the AircraftType field it stands for.
	/// </summary>
	public class AircraftData : AircraftType
	{
		/// <summary>
		/// The same base fields are reached in AircraftDefinition as bJoinable through
		/// Num_BasicStage and as bool_enabled through int_max_number_attackers, so a write here is
		/// read back under those names too.
		/// </summary>
		public bool IsEnabled { get { return w9o5ef07; } set { w9o5ef07 = value; } }
		public string Model { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string ModelID { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public k3xs0is5.vw7djewh Manufacturer { get { return t88om52o; } set { t88om52o = value; } }
		public int ProductionStartYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int ProductionEndYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int NationID { get { return b14l5e81; } set { b14l5e81 = value; } }
		/// <summary>
		/// c6729364 is also AircraftDefinition's bFlightSimMode and Can_Turn, so a value set under
		/// any of these names is the value all of them read.
		/// </summary>
		public bool Agility { get { return c6729364; } set { c6729364 = value; } }
		public bool IsSupersonic { get { return vcechw35; } set { vcechw35 = value; } }
		/// <summary>
		/// The doubles are stored as given: nothing converts units or clamps, so a value given to
		/// MaxRollRateInDegrees reaches sy6vzg0w unchanged, and zero or a negative value is kept as
		/// well.
		/// </summary>
		public double AileronMaxAngle { get { return g605l1zr; } set { g605l1zr = value; } }
		public double ElevatorMaxAngle { get { return qcignz69; } set { qcignz69 = value; } }
		public double MaxNegativeGs { get { return b6xk7y6t; } set { b6xk7y6t = value; } }
		public double MaxDeceleration { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double MaxRollRateInDegrees { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double MaxRollAccelerationInDegrees { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double StallAngle { get { return u08123kp; } set { u08123kp = value; } }
		public double FlapsRetractSpeed { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double ControlSurfaceAdjustment { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double RudderMaxAngle { get { return iy42w682; } set { iy42w682 = value; } }
		public double StabilizerMaxAngle { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double FlapsMaxAngle { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Description { get { return zata875b; } set { zata875b = value; } }
		/// <summary>
		/// Each weight is its own field and nothing here keeps them consistent, so setting
		/// FuelWeight to 2000 leaves TakeOffWeight as it was.
		/// </summary>
		public double TakeOffWeight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double EmptyWeight { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double MaxFuelWeight { get { return k476psbn; } set { k476psbn = value; } }
		public double FuelWeight { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double MaxWeight { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double RefWingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double PlanformArea { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double AspectRatio { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double MaxPositiveGs { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double MaxSpeedSeaLevel { get { return vib415n6; } set { vib415n6 = value; } }
		public double MaxMach { get { return hgm65956; } set { hgm65956 = value; } }
		public double CriticalMach { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double ServiceCeiling { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double CombatCeiling { get { return uti9697r; } set { uti9697r = value; } }
		/// <summary>
		/// Cm0 through Clp land in ec747z2c through mw08l9bb, the fields AircraftDefinition names
		/// Aero_Mach_Cd_Sub1 through Aero_Mach_Ca8.
		/// </summary>
		public double Cm0 { get { return ec747z2c; } set { ec747z2c = value; } }
		public double CLa { get { return q79928iu; } set { q79928iu = value; } }
		public double CD0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double Cmq { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double Cma { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double Cmde { get { return b23w402q; } set { b23w402q = value; } }
		public double CYbeta { get { return p8219wey; } set { p8219wey = value; } }
		public double Clbeta { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double Cnbeta { get { return qq373n7n; } set { qq373n7n = value; } }
		public double Clda { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double Cnda { get { return u6414h5l; } set { u6414h5l = value; } }
		public double Clp { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double OswaldEfficiency { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double DragFactor { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double MaxAlpha { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double PeakRollRate { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double ReferenceSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool HasAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double AfterburnerThrust { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double MilitaryThrust { get { return q47x15ar; } set { q47x15ar = value; } }
		public double KXCoefficient { get { return b540517l; } set { b540517l = value; } }
		/// <summary>
		/// The array getters hand out the stored array, so changing an element of MissileTypes
		/// changes AircraftType's data; the setter accepts null and does not compare the lengths of
		/// MissileTypes and MissileQty.
		/// </summary>
		public string[] MissileTypes { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] MissileQty { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] StructuralHardpoints { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Vector3D[] JointLocation { get { return d341mh1m; } set { d341mh1m = value; } }
		public string RocketType { get { return uct3z70m; } set { uct3z70m = value; } }
		public int RocketCount { get { return vm1vu162; } set { vm1vu162 = value; } }
		public double RocketPodWeight { get { return ebl7eigx; } set { ebl7eigx = value; } }
		public string[] Weapon { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] WeaponQty { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public bool CheckBingo { get { return q7sz2xee; } set { q7sz2xee = value; } }
		public Vector3D[] DropTank { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int DropTankCap { get { return thm4500b; } set { thm4500b = value; } }
		public string CannonAmmo { get { return j852qetk; } set { j852qetk = value; } }
		/// <summary>
		/// oub5v74f is the field AiMind.Settings.maxMissileRange reads as the aircraft's radar
		/// range, beyond which no radar missile is launched, so a value set here moves that limit.
		/// </summary>
		public double CannonAmmoCap { get { return oub5v74f; } set { oub5v74f = value; } }
		public int CannonCapacity { get { return yu79l45l; } set { yu79l45l = value; } }
		/// <summary>
		/// q02p6x0n is what AiMind.Skill.stressPercent reads from a target's data as its
		/// countermeasures percentage.
		/// </summary>
		public double PitchUpAlpha { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public TablePair WingCL { get { return s527hnqo; } set { s527hnqo = value; } }
		public double BLCSCoefficient { get { return qswic38w; } set { qswic38w = value; } }
		public int Wingmans { get { return qyf194r5; } set { qyf194r5 = value; } }
		public Vector3D CannonLocation { get { return w3p02u07; } set { w3p02u07 = value; } }
		public Vector3D[] FlameLocation { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public Table1D LiftMachTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D RollMachTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D ThrustAltitudeTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D AfterburnerThrustTable { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D MilitaryThrustTable { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public bool Initialization { get { return s6r6p6tp; } set { s6r6p6tp = value; } }

		/// <summary>
		/// Protected, so only subclasses can run bykk8gs2 this way; AircraftDefinition reaches the
		/// same call as InitGroundAttackVariant and ClearHardpoints.
		/// </summary>
		protected void CreateAircraftAttributes()
		{
			bykk8gs2();
		}

		/// <summary>
		/// z97v5tp2 is reached in AircraftDefinition as ReadIntoFMvars and
		/// multiply_incidence_Left_and_Right_Symmetrical_Arrays_by_counts.
		/// </summary>
		public void FinalizeFlightModel()
		{
			z97v5tp2();
		}

		/// <summary>
		/// s26cx4f4 is reached in AircraftDefinition as AddConstructorSupportList and InternalInit.
		/// </summary>
		public void InitStability()
		{
			s26cx4f4();
		}

		/// <summary>
		/// l48z7j1a is reached in AircraftDefinition as SetDefaults and InitWeapons.
		/// </summary>
		public void QuickCreateAttributes()
		{
			l48z7j1a();
		}

		/// <summary>
		/// The array goes to am6xis38 as it is; its length, null or an empty array are left for
		/// am6xis38 to handle.
		/// </summary>
		protected void SetFlightCharacteristics(double[] values)
		{
			am6xis38(values);
		}
	}
}
