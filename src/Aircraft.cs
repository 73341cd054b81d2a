/*
 * Maps many property names onto a smaller set of inherited fields, so children written against
 * different naming schemes fill the same storage. Most properties are plain aliases: every name
 * that shares a field reads and writes one value. Eight properties switch their target field on
 * one of two private flags. The AircraftClass and unitName setters raise those flags and nothing
 * in the class lowers them. The methods are thin forwarders that give several names to each of
 * five inherited routines, so which name a child calls makes no difference to what runs.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// The aircraft definition AircraftType under the four member schemes that its Aircraft children are written in
/// (AircraftsP18B, the MiG-23s, the F-4B/F-18s, the CF-104/CF-5A files);
/// each member reads and writes the AircraftType field it stands for. It derives from AircraftDefinition because the
/// F-4B_atg variant (F4B_ATG) writes the AircraftDefinition names on the F-4B.
/// </summary>
public class Aircraft : AircraftDefinition
{
	/// <summary>
	/// Set by the F-4B/F-18 key (unitName): serviceCeiling, maxThrust and gunPositions then mean the service ceiling,
	/// the afterburner thrust and the exhaust points, not the ceiling, dry thrust and gun mounts of AircraftsP18B.
	/// </summary>
	private bool f4bF18Names;

	/// <summary>
	/// Set by the CF key (AircraftClass): ServiceCeiling, ClP, CnR, CnP and ClBeta then stand for other fields than in the MiG-23 files.
	/// </summary>
	private bool cfNames;

	/// <summary>
	/// Index of the aircraft named in the roster, -1 if none.
	/// </summary>
	public static int GetIndex(string name)
	{
		// Pure pass-through: the lookup and its matching rules live in
		// MissionSelectHelper.GetUnitIndex, which gets the name unchanged; being static, it needs
		// no instance.
		return MissionSelectHelper.GetUnitIndex(name);
	}

	/// <summary>
	/// All four names share w9o5ef07, so they can never disagree: a child that sets specialAircraft
	/// to false makes IsPlayable, hasPlayerType and isAvailable read false as well. The same holds
	/// for every other group below that returns one field.
	/// </summary>
	public bool IsPlayable { get { return w9o5ef07; } set { w9o5ef07 = value; } }
	public bool hasPlayerType { get { return w9o5ef07; } set { w9o5ef07 = value; } }
	public bool isAvailable { get { return w9o5ef07; } set { w9o5ef07 = value; } }
	public bool specialAircraft { get { return w9o5ef07; } set { w9o5ef07 = value; } }

	public string AircraftClass
	{
		get { return w644g5m0; }
		set
		{
			w644g5m0 = value;
			// The flag is raised on every write, null or a repeated value included, and is never
			// cleared. A child therefore has to assign AircraftClass before ServiceCeiling, ClP,
			// CnR, CnP or ClBeta; a value written earlier stays in the field the flag no longer
			// points to.
			cfNames = true;
		}
	}

	/// <summary>
	/// This writes the same field as AircraftClass and unitName but raises no flag, so a child that
	/// names itself through it keeps the default target of every switched property.
	/// </summary>
	public string name { get { return w644g5m0; } set { w644g5m0 = value; } }

	public string unitName
	{
		get { return w644g5m0; }
		set
		{
			w644g5m0 = value;
			// Like cfNames, this flag is raised on any write and stays raised. For example, a
			// child that sets maxThrust = 50000 and only then sets unitName leaves 50000 in
			// q47x15ar, and from then on maxThrust reads ca0k58i7 instead.
			f4bF18Names = true;
		}
	}

	/// <summary>
	/// DEV_LongName, FullName, category and fullName all share wnm1rm5c; alternateName is the only
	/// name on s8b8205r, so it is independent of them.
	/// </summary>
	public string DEV_LongName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
	public string FullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
	public string category { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
	public string fullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
	public string alternateName { get { return s8b8205r; } set { s8b8205r = value; } }
	/// <summary>
	/// Four names over t88om52o, all typed as the k3xs0is5.vw7djewh enum; Country and country
	/// differ only in case.
	/// </summary>
	public k3xs0is5.vw7djewh Country { get { return t88om52o; } set { t88om52o = value; } }
	public k3xs0is5.vw7djewh ManufacturerNameInternal { get { return t88om52o; } set { t88om52o = value; } }
	public k3xs0is5.vw7djewh country { get { return t88om52o; } set { t88om52o = value; } }
	public k3xs0is5.vw7djewh service { get { return t88om52o; } set { t88om52o = value; } }
	/// <summary>
	/// The first-year names reach pec09tgt and the last-year names reach uw0oe8z6. Nothing here
	/// checks their order: a child that writes 1972 and 1964 the wrong way round keeps them as
	/// written.
	/// </summary>
	public int DEV_Introduced { get { return pec09tgt; } set { pec09tgt = value; } }
	public int FromYear { get { return pec09tgt; } set { pec09tgt = value; } }
	public int firstFlightYear { get { return pec09tgt; } set { pec09tgt = value; } }
	public int introductionYear { get { return pec09tgt; } set { pec09tgt = value; } }
	public int DEV_YearLastProduced { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
	public int UntilYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
	public int commonYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
	public int startYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
	/// <summary>
	/// One int behind four names, with no range check, so any int a child writes is stored as
	/// given.
	/// </summary>
	public int Maneuverability { get { return b14l5e81; } set { b14l5e81 = value; } }
	public int Tier { get { return b14l5e81; } set { b14l5e81 = value; } }
	public int nation { get { return b14l5e81; } set { b14l5e81 = value; } }
	public int numtype { get { return b14l5e81; } set { b14l5e81 = value; } }
	public bool LateProduction { get { return q41brd93; } set { q41brd93 = value; } }
	public bool QnH { get { return q41brd93; } set { q41brd93 = value; } }
	public bool hasJammer { get { return q41brd93; } set { q41brd93 = value; } }
	public bool mainMissionSystemNoAA { get { return q41brd93; } set { q41brd93 = value; } }
	/// <summary>
	/// These four names share the one flag yl51ks39; no setter here touches any other field, so
	/// they raise no side effects.
	/// </summary>
	public bool AllowSPO5RWR { get { return yl51ks39; } set { yl51ks39 = value; } }
	public bool SLstart { get { return yl51ks39; } set { yl51ks39 = value; } }
	public bool hasImprovedSensors { get { return yl51ks39; } set { yl51ks39 = value; } }
	public bool hasRadarWarning { get { return yl51ks39; } set { yl51ks39 = value; } }
	/// <summary>
	/// IsAirToAir and isAirToAir differ only in case and share c6729364 with IsInterceptor and
	/// carrierType.
	/// </summary>
	public bool IsAirToAir { get { return c6729364; } set { c6729364 = value; } }
	public bool IsInterceptor { get { return c6729364; } set { c6729364 = value; } }
	public bool carrierType { get { return c6729364; } set { c6729364 = value; } }
	public bool isAirToAir { get { return c6729364; } set { c6729364 = value; } }
	public bool catapult { get { return s9n1509u; } set { s9n1509u = value; } }
	public bool hydraulicLock { get { return s9n1509u; } set { s9n1509u = value; } }
	public bool HasDragChute { get { return vcechw35; } set { vcechw35 = value; } }
	public bool VariableSweepWing { get { return vcechw35; } set { vcechw35 = value; } }
	public bool inflightRefueling { get { return vcechw35; } set { vcechw35 = value; } }
	/// <summary>
	/// MaxAOAInCombat and stallAngle share g605l1zr. MaxAOA, ReferenceWingArea and maxAngleOfAttack
	/// further down share iy42w682, so the two AOA-named groups hold independent values.
	/// </summary>
	public double MaxAOAInCombat { get { return g605l1zr; } set { g605l1zr = value; } }
	public double stallAngle { get { return g605l1zr; } set { g605l1zr = value; } }
	public double AvionicsQuality { get { return he5pui85; } set { he5pui85 = value; } }

	/// <summary>
	/// (CF-5A, 1) he5pui85, the slot after MaxAOAInCombat as in the table order; 1 is the default of the field
	/// </summary>
	public double TrimLimit { get { return he5pui85; } set { he5pui85 = value; } }
	public double decelerationFactor { get { return he5pui85; } set { he5pui85 = value; } }
	public double fuelConsumptionFactor { get { return he5pui85; } set { he5pui85 = value; } }

	/// <summary>
	/// sustained G above the Mach of TakeoffThrustPercentage (7 to 7.5): b6xk7y6t, in the slot where the Su-27 files set it
	/// </summary>
	public double TakeOffFlatAttitude { get { return b6xk7y6t; } set { b6xk7y6t = value; } }
	public double speedBrakeDrag { get { return b6xk7y6t; } set { b6xk7y6t = value; } }
	public double GearDragFactor { get { return dlv52w2o; } set { dlv52w2o = value; } }
	public double InducedDragLift { get { return dlv52w2o; } set { dlv52w2o = value; } }
	public double speedBrakeDeployTime { get { return dlv52w2o; } set { dlv52w2o = value; } }
	public double wheelBrakeFactor { get { return dlv52w2o; } set { dlv52w2o = value; } }
	public double FlapDragFactor { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
	public double NegativeGLimit { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
	public double flapDeployTime { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
	public double flapsTime { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
	public double LandingFlareAngle { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
	public double SpeedBrakeDragFactor { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
	public double gearDeployTime { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
	public double gearTime { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
	public double ApproachSpeed { get { return u08123kp; } set { u08123kp = value; } }
	public double MinimalRunwayHeading { get { return u08123kp; } set { u08123kp = value; } }
	public double flapTakeoffSpeed { get { return u08123kp; } set { u08123kp = value; } }
	public double maxSpeedFlaps { get { return u08123kp; } set { u08123kp = value; } }
	/// <summary>
	/// crew and engineCount are a single int, so writing one overwrites the other.
	/// </summary>
	public int crew { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
	public int engineCount { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
	public bool NeedFuelInBingoCalcs { get { return ro31v71p; } set { ro31v71p = value; } }
	public bool boundaryLayerControl { get { return ro31v71p; } set { ro31v71p = value; } }
	public bool hasAirbrake { get { return ro31v71p; } set { ro31v71p = value; } }
	/// <summary>
	/// Example: a child that writes 1326.9 through FuelFlowRate reads 1326.9 back from WingLoading,
	/// engineMaxFuelFlow and ferryRange, since no accessor here converts units or scales values.
	/// </summary>
	public double FuelFlowRate { get { return cewt4ou1; } set { cewt4ou1 = value; } }
	public double WingLoading { get { return cewt4ou1; } set { cewt4ou1 = value; } }
	public double engineMaxFuelFlow { get { return cewt4ou1; } set { cewt4ou1 = value; } }
	public double ferryRange { get { return cewt4ou1; } set { cewt4ou1 = value; } }
	public double EnginePowerPercentageOnGround { get { return d20sgjj3; } set { d20sgjj3 = value; } }
	public double InletEfficiency { get { return d20sgjj3; } set { d20sgjj3 = value; } }
	public double cruiseMach { get { return d20sgjj3; } set { d20sgjj3 = value; } }
	public double throttleResponse { get { return d20sgjj3; } set { d20sgjj3 = value; } }
	public string cockpitModel { get { return r976kzbt; } set { r976kzbt = value; } }
	public string modelName { get { return r976kzbt; } set { r976kzbt = value; } }
	/// <summary>
	/// MaxAOA, ReferenceWingArea and maxAngleOfAttack return iy42w682 exactly as stored; the A-4A
	/// constructor writes 20 there.
	/// </summary>
	public double MaxAOA { get { return iy42w682; } set { iy42w682 = value; } }
	public double ReferenceWingArea { get { return iy42w682; } set { iy42w682 = value; } }
	public double maxAngleOfAttack { get { return iy42w682; } set { iy42w682 = value; } }
	public double ControlResponse { get { return kz1s43f5; } set { kz1s43f5 = value; } }
	public double WingSweepTime { get { return kz1s43f5; } set { kz1s43f5 = value; } }
	public double controlResponseTime { get { return kz1s43f5; } set { kz1s43f5 = value; } }
	public double engineSpoolTime { get { return kz1s43f5; } set { kz1s43f5 = value; } }
	public double MaximumG { get { return c54v95fv; } set { c54v95fv = value; } }
	public double MaximumLandingPitch { get { return c54v95fv; } set { c54v95fv = value; } }
	public double centerOfGravityOffset { get { return c54v95fv; } set { c54v95fv = value; } }
	public double maxRollAcceleration { get { return c54v95fv; } set { c54v95fv = value; } }
	public string AircraftHistory { get { return zata875b; } set { zata875b = value; } }
	public string Description { get { return zata875b; } set { zata875b = value; } }
	public string description { get { return zata875b; } set { zata875b = value; } }
	/// <summary>
	/// The weight and inertia properties have no range checks: zero or negative values are stored
	/// unchanged, so any check has to happen where the values are used.
	/// </summary>
	public double OEW { get { return u6gg61o8; } set { u6gg61o8 = value; } }
	public double emptyMass { get { return u6gg61o8; } set { u6gg61o8 = value; } }
	public double emptyWeight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
	public double EW { get { return eis4v7kn; } set { eis4v7kn = value; } }
	public double MaxFuelWeight { get { return eis4v7kn; } set { eis4v7kn = value; } }
	public double fuelMass { get { return eis4v7kn; } set { eis4v7kn = value; } }
	public double internalFuelWeight { get { return eis4v7kn; } set { eis4v7kn = value; } }
	public double InertiaX { get { return k476psbn; } set { k476psbn = value; } }
	public double inertiaPitch { get { return k476psbn; } set { k476psbn = value; } }
	public double maxTakeOffMass2 { get { return k476psbn; } set { k476psbn = value; } }
	public double structuralWeight { get { return k476psbn; } set { k476psbn = value; } }
	public double InertiaY { get { return a7bc92r2; } set { a7bc92r2 = value; } }
	public double MaxOrdnanceWeight { get { return a7bc92r2; } set { a7bc92r2 = value; } }
	public double inertiaRoll { get { return a7bc92r2; } set { a7bc92r2 = value; } }
	public double maxLandingMass { get { return a7bc92r2; } set { a7bc92r2 = value; } }
	public double GrossWeight { get { return z9h739y0; } set { z9h739y0 = value; } }
	public double InertiaZ { get { return z9h739y0; } set { z9h739y0 = value; } }
	public double inertiaYaw { get { return z9h739y0; } set { z9h739y0 = value; } }
	public double yawInertia { get { return z9h739y0; } set { z9h739y0 = value; } }
	public double WingArea { get { return v0841a62; } set { v0841a62 = value; } }
	public double wingArea { get { return v0841a62; } set { v0841a62 = value; } }
	public double WingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
	public double Wingspan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
	public double wingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
	public double wingspan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
	public double AspectRatio { get { return fe1c96fk; } set { fe1c96fk = value; } }
	public double MeanChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
	public double meanAerodynamicChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
	public double meanChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
	public double DragAtMaxAOA { get { return bx3qi928; } set { bx3qi928 = value; } }
	public double TailArm { get { return bx3qi928; } set { bx3qi928 = value; } }
	public double maxGLoad { get { return bx3qi928; } set { bx3qi928 = value; } }
	public double maxLoadFactor { get { return bx3qi928; } set { bx3qi928 = value; } }
	/// <summary>
	/// vib415n6, hgm65956 and bz3hv6ow are separate fields, so MaxMach and criticalMach can be set
	/// independently; the A-4A constructor writes 0.916 into both of the last two.
	/// </summary>
	public double MassScale { get { return vib415n6; } set { vib415n6 = value; } }
	public double MaxAllowedIndicatedAirspeed { get { return vib415n6; } set { vib415n6 = value; } }
	public double maxSeaLevelSpeed { get { return vib415n6; } set { vib415n6 = value; } }
	public double maxSpeed { get { return vib415n6; } set { vib415n6 = value; } }
	public double MaxDrag { get { return hgm65956; } set { hgm65956 = value; } }
	public double MaxMach { get { return hgm65956; } set { hgm65956 = value; } }
	public double maxLiftCoefficient { get { return hgm65956; } set { hgm65956 = value; } }
	public double maxSpeedEver { get { return hgm65956; } set { hgm65956 = value; } }
	public double LiftCurveFactor { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
	public double ThrustEfficiency { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
	public double criticalMach { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
	public double oswaldEfficiency { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
	/// <summary>
	/// x5rg5839 is also one of the two targets of serviceCeiling and ServiceCeiling, so depending
	/// on the flags, writing a ceiling can change what MaxAcceleration and absoluteCeiling read.
	/// </summary>
	public double MaxAcceleration { get { return x5rg5839; } set { x5rg5839 = value; } }
	public double absoluteCeiling { get { return x5rg5839; } set { x5rg5839 = value; } }

	/// <summary>
	/// This lower-case name is keyed on f4bF18Names; the upper-case ServiceCeiling below is keyed
	/// on cfNames and maps the same two fields the opposite way. With neither flag raised,
	/// serviceCeiling is x5rg5839 and ServiceCeiling is uti9697r; with both raised the pair swaps.
	/// With only one flag raised, both names reach the same field.
	/// </summary>
	public double serviceCeiling
	{
		get { return f4bF18Names ? uti9697r : x5rg5839; }
		set
		{
			// The getter and setter test the same flag, so a value written here reads back here as
			// long as the flag does not change between the write and the read.
			if (f4bF18Names)
			{
				uti9697r = value;
			}
			else
			{
				x5rg5839 = value;
			}
		}
	}

	/// <summary>
	/// Always uti9697r, the field serviceCeiling uses under f4bF18Names and ServiceCeiling uses
	/// without cfNames.
	/// </summary>
	public double CruiseAltitude { get { return uti9697r; } set { uti9697r = value; } }

	public double ServiceCeiling
	{
		get { return cfNames ? x5rg5839 : uti9697r; }
		set
		{
			if (cfNames)
			{
				x5rg5839 = value;
			}
			else
			{
				uti9697r = value;
			}
		}
	}

	/// <summary>
	/// Cm0, CmZero, cm0 and minDragCoefficient all share ec747z2c; the A-4A constructor writes
	/// -0.0142 there.
	/// </summary>
	public double Cm0 { get { return ec747z2c; } set { ec747z2c = value; } }
	public double CmZero { get { return ec747z2c; } set { ec747z2c = value; } }
	public double cm0 { get { return ec747z2c; } set { ec747z2c = value; } }
	public double minDragCoefficient { get { return ec747z2c; } set { ec747z2c = value; } }
	public double CLAlpha { get { return q79928iu; } set { q79928iu = value; } }
	public double clAlpha { get { return q79928iu; } set { q79928iu = value; } }
	public double liftCurveSlope { get { return q79928iu; } set { q79928iu = value; } }
	public double CD0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
	public double CDZero { get { return r0woeqkg; } set { r0woeqkg = value; } }
	public double cd0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
	public double inducedDragFactor { get { return r0woeqkg; } set { r0woeqkg = value; } }
	public double CmQ { get { return o6zflzr3; } set { o6zflzr3 = value; } }
	public double cmq { get { return o6zflzr3; } set { o6zflzr3 = value; } }
	public double pitchDamping { get { return o6zflzr3; } set { o6zflzr3 = value; } }

	/// <summary>
	/// Without cfNames this is xw1dte8r, shared with CmAlphaDot, cmAlphaDot and pitchMomentSlope;
	/// with it, n23cp5l8, shared with CYBeta, clp and pitchElevatorPower. Example: writing ClP =
	/// -0.26 in a CF child sets n23cp5l8, so CYBeta reads -0.26 too; in any other child the same
	/// write lands in xw1dte8r.
	/// </summary>
	public double ClP
	{
		get { return cfNames ? n23cp5l8 : xw1dte8r; }
		set
		{
			if (cfNames)
			{
				n23cp5l8 = value;
			}
			else
			{
				xw1dte8r = value;
			}
		}
	}

	public double CmAlphaDot { get { return xw1dte8r; } set { xw1dte8r = value; } }
	public double cmAlphaDot { get { return xw1dte8r; } set { xw1dte8r = value; } }
	public double pitchMomentSlope { get { return xw1dte8r; } set { xw1dte8r = value; } }
	public double CmAlpha { get { return b23w402q; } set { b23w402q = value; } }

	/// <summary>
	/// Without cfNames this is b23w402q, the field of CmAlpha, cmAlpha and rollDamping; with it,
	/// mw08l9bb, the field of CmDeltaE, cnr and zeroLiftPitchMoment. The flag is read on every
	/// access, so raising cfNames after writing CnR sends later reads to the other field without
	/// copying the stored value across.
	/// </summary>
	public double CnR
	{
		get { return cfNames ? mw08l9bb : b23w402q; }
		set
		{
			if (cfNames)
			{
				mw08l9bb = value;
			}
			else
			{
				b23w402q = value;
			}
		}
	}

	public double cmAlpha { get { return b23w402q; } set { b23w402q = value; } }
	public double rollDamping { get { return b23w402q; } set { b23w402q = value; } }

	/// <summary>
	/// Without cfNames this is p8219wey, shared with clBeta and yawDamping; with it, u6414h5l,
	/// shared with ClDeltaR, cnp and rollSideslipEffect.
	/// </summary>
	public double CnP
	{
		get { return cfNames ? u6414h5l : p8219wey; }
		set
		{
			if (cfNames)
			{
				u6414h5l = value;
			}
			else
			{
				p8219wey = value;
			}
		}
	}

	public double clBeta { get { return p8219wey; } set { p8219wey = value; } }
	public double yawDamping { get { return p8219wey; } set { p8219wey = value; } }
	public double CYBeta { get { return n23cp5l8; } set { n23cp5l8 = value; } }
	public double clp { get { return n23cp5l8; } set { n23cp5l8 = value; } }
	public double pitchElevatorPower { get { return n23cp5l8; } set { n23cp5l8 = value; } }

	/// <summary>
	/// With cfNames this reaches p8219wey, the field CnP uses without the flag, so in a CF child
	/// ClBeta and clBeta are one value. Without the flag it reaches qq373n7n, shared with ClR, clr
	/// and yawStability. Example: a non-CF child that writes ClBeta = 0.0882 then reads 0.0882 from
	/// ClR.
	/// </summary>
	public double ClBeta
	{
		get { return cfNames ? p8219wey : qq373n7n; }
		set
		{
			if (cfNames)
			{
				p8219wey = value;
			}
			else
			{
				qq373n7n = value;
			}
		}
	}

	public double ClR { get { return qq373n7n; } set { qq373n7n = value; } }
	public double clr { get { return qq373n7n; } set { qq373n7n = value; } }
	public double yawStability { get { return qq373n7n; } set { qq373n7n = value; } }
	public double CnBeta { get { return pnh5m62g; } set { pnh5m62g = value; } }
	public double cnBeta { get { return pnh5m62g; } set { pnh5m62g = value; } }
	public double rollAileronPower { get { return pnh5m62g; } set { pnh5m62g = value; } }
	public double ClDeltaR { get { return u6414h5l; } set { u6414h5l = value; } }
	public double cnp { get { return u6414h5l; } set { u6414h5l = value; } }
	public double rollSideslipEffect { get { return u6414h5l; } set { u6414h5l = value; } }
	public double CmDeltaE { get { return mw08l9bb; } set { mw08l9bb = value; } }
	public double cnr { get { return mw08l9bb; } set { mw08l9bb = value; } }
	public double zeroLiftPitchMoment { get { return mw08l9bb; } set { mw08l9bb = value; } }
	public double OswaldEfficiency { get { return f14vv8c9; } set { f14vv8c9 = value; } }
	public double oswaldFactor { get { return f14vv8c9; } set { f14vv8c9 = value; } }
	public double rudderPower { get { return f14vv8c9; } set { f14vv8c9 = value; } }
	public double WaveDragFactor { get { return w18mf0k5; } set { w18mf0k5 = value; } }
	public double aerodynamicCenter { get { return w18mf0k5; } set { w18mf0k5 = value; } }
	public double sideForceSlope { get { return w18mf0k5; } set { w18mf0k5 = value; } }
	public double MaxAlpha { get { return cl3v62d3; } set { cl3v62d3 = value; } }
	public double PitchInertia { get { return cl3v62d3; } set { cl3v62d3 = value; } }
	public double controlSurfaceArea { get { return cl3v62d3; } set { cl3v62d3 = value; } }
	public double maxLiftAngle { get { return cl3v62d3; } set { cl3v62d3 = value; } }
	public double RollInertia { get { return r4im22i9; } set { r4im22i9 = value; } }
	public double StallSpeed { get { return r4im22i9; } set { r4im22i9 = value; } }
	public double cornerSpeed { get { return r4im22i9; } set { r4im22i9 = value; } }
	public double landingSpeed { get { return r4im22i9; } set { r4im22i9 = value; } }
	public double GearLimitSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
	public double YawInertia { get { return lk2762l7; } set { lk2762l7 = value; } }
	public double minTemperature { get { return lk2762l7; } set { lk2762l7 = value; } }
	public double stallSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
	public double SpinResistance { get { return sod85zl8; } set { sod85zl8 = value; } }
	public bool UseMachTables { get { return j9164xrl; } set { j9164xrl = value; } }
	public bool hasAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
	public bool useOldPerformance { get { return j9164xrl; } set { j9164xrl = value; } }
	public bool wingAspectRatio { get { return j9164xrl; } set { j9164xrl = value; } }
	public double DragScale { get { return ca0k58i7; } set { ca0k58i7 = value; } }
	public double RollMomentScale { get { return ca0k58i7; } set { ca0k58i7 = value; } }
	/// <summary>
	/// LiftScale, YawMomentScale and dryThrust share q47x15ar, the value the A-4A constructor sets
	/// to 34251.3 and then multiplies into its thrust-by-Mach table.
	/// </summary>
	public double LiftScale { get { return q47x15ar; } set { q47x15ar = value; } }
	public double YawMomentScale { get { return q47x15ar; } set { q47x15ar = value; } }
	public double dryThrust { get { return q47x15ar; } set { q47x15ar = value; } }

	/// <summary>
	/// Without f4bF18Names this is q47x15ar, named also by dryThrust, LiftScale and YawMomentScale;
	/// with it, ca0k58i7, shared with DragScale and RollMomentScale. So in a child that set
	/// unitName, dryThrust and maxThrust are two separate values, while in every other child they
	/// are one.
	/// </summary>
	public double maxThrust
	{
		get { return f4bF18Names ? ca0k58i7 : q47x15ar; }
		set
		{
			if (f4bF18Names)
			{
				ca0k58i7 = value;
			}
			else
			{
				q47x15ar = value;
			}
		}
	}

	/// <summary>
	/// The table properties hand out the stored Table1D reference itself. Changing the returned
	/// table changes what every alias sees, and null is accepted on assignment.
	/// </summary>
	public Table1D CLMaxAltTable { get { return ue842w53; } set { ue842w53 = value; } }
	public Table1D altitudeEfficiencyTable { get { return ue842w53; } set { ue842w53 = value; } }
	public Table1D PylonAdjustmentTable { get { return strat005; } set { strat005 = value; } }
	public double WingSpanScale { get { return b540517l; } set { b540517l = value; } }
	/// <summary>
	/// Nothing here checks that the weapon name arrays, count arrays, position arrays and angle
	/// arrays have equal lengths; each array is stored by reference as given.
	/// </summary>
	public string[] HardpointList { get { return nca458y5; } set { nca458y5 = value; } }
	public string[] MissileTypes { get { return nca458y5; } set { nca458y5 = value; } }
	public string[] specialWeapons { get { return nca458y5; } set { nca458y5 = value; } }
	public string[] weaponNames { get { return nca458y5; } set { nca458y5 = value; } }
	public int[] DEV_HardpointCapacities { get { return o420678x; } set { o420678x = value; } }
	public int[] MissileCounts { get { return o420678x; } set { o420678x = value; } }
	public int[] specialWeaponCounts { get { return o420678x; } set { o420678x = value; } }
	public int[] weaponCounts { get { return o420678x; } set { o420678x = value; } }
	public Vector3D[] FinalizedHardpointRadialDistance { get { return i2trl4yd; } set { i2trl4yd = value; } }
	public Vector3D[] MissilePoints { get { return i2trl4yd; } set { i2trl4yd = value; } }
	public Vector3D[] pylonPositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
	public Vector3D[] specialWeaponPositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
	public Angles3D[] FinalizedGunDirectionAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
	public Angles3D[] MissileAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
	public Angles3D[] pylonAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
	public Angles3D[] specialWeaponAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
	public bool[] RocketPodEnabled { get { return jqj8liz4; } set { jqj8liz4 = value; } }
	public bool[] pylonOverrides { get { return jqj8liz4; } set { jqj8liz4 = value; } }
	/// <summary>
	/// RocketPodPositions, RocketWingPoints and rocketPodPositions share d341mh1m; the A-4A
	/// constructor stores two points there, mirrored in X at -1.91 and 1.91.
	/// </summary>
	public Vector3D[] RocketPodPositions { get { return d341mh1m; } set { d341mh1m = value; } }
	public Vector3D[] RocketWingPoints { get { return d341mh1m; } set { d341mh1m = value; } }
	public Vector3D[] rocketPodPositions { get { return d341mh1m; } set { d341mh1m = value; } }
	public string FinalizedRocketName { get { return uct3z70m; } set { uct3z70m = value; } }
	public string RocketWeaponClass { get { return uct3z70m; } set { uct3z70m = value; } }
	public string rocketName { get { return uct3z70m; } set { uct3z70m = value; } }
	public string rocketType { get { return uct3z70m; } set { uct3z70m = value; } }
	/// <summary>
	/// The per-pod rocket count is an int shared by four names; the A-4A constructor writes 19.
	/// </summary>
	public int RocketWingCapacity { get { return vm1vu162; } set { vm1vu162 = value; } }
	public int numberOfRocketsPerRack { get { return vm1vu162; } set { vm1vu162 = value; } }
	public int rocketCount { get { return vm1vu162; } set { vm1vu162 = value; } }
	public int rocketsPerPod { get { return vm1vu162; } set { vm1vu162 = value; } }
	public double ROFROCKPOD { get { return ebl7eigx; } set { ebl7eigx = value; } }
	public double RocketMaxWeaponMass { get { return ebl7eigx; } set { ebl7eigx = value; } }
	public double rocketPodMass { get { return ebl7eigx; } set { ebl7eigx = value; } }
	public double rocketRange { get { return ebl7eigx; } set { ebl7eigx = value; } }
	public string[] GunTypes { get { return t1476ma0; } set { t1476ma0 = value; } }
	public string[] bombNames { get { return t1476ma0; } set { t1476ma0 = value; } }
	public string[] finalizedGunList { get { return t1476ma0; } set { t1476ma0 = value; } }
	public string[] gunTypes { get { return t1476ma0; } set { t1476ma0 = value; } }
	public int[] DEV_GunCapacities { get { return nouh0rv0; } set { nouh0rv0 = value; } }
	public int[] GunPods { get { return nouh0rv0; } set { nouh0rv0 = value; } }
	public int[] bombCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
	public int[] gunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
	public bool centerlineBombs { get { return q7sz2xee; } set { q7sz2xee = value; } }
	public Vector3D[] FinalizedGunInnerMount { get { return t8v54ea1; } set { t8v54ea1 = value; } }
	public Vector3D[] GunsPosition { get { return t8v54ea1; } set { t8v54ea1 = value; } }
	public Vector3D[] bombPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }

	/// <summary>
	/// Without f4bF18Names this is t8v54ea1, shared with GunsPosition, bombPositions and
	/// FinalizedGunInnerMount; with it, r5urwj9y, shared with CountermeasurePositions, GunPodPoint
	/// and engineNozzlePositions. Only the array reference is stored, so later changes to the
	/// elements of a passed array show through every alias.
	/// </summary>
	public Vector3D[] gunPositions
	{
		get { return f4bF18Names ? r5urwj9y : t8v54ea1; }
		set
		{
			if (f4bF18Names)
			{
				r5urwj9y = value;
			}
			else
			{
				t8v54ea1 = value;
			}
		}
	}

	public int GunAmmo { get { return thm4500b; } set { thm4500b = value; } }
	public int bombWeight { get { return thm4500b; } set { thm4500b = value; } }
	public int gunAmmo { get { return thm4500b; } set { thm4500b = value; } }
	public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
	public string radarName { get { return j852qetk; } set { j852qetk = value; } }
	public double RadarRange { get { return oub5v74f; } set { oub5v74f = value; } }
	public double radarRange { get { return oub5v74f; } set { oub5v74f = value; } }
	public int internalECMAmount { get { return qn916v55; } set { qn916v55 = value; } }
	public int ExternalECMAmount { get { return yu79l45l; } set { yu79l45l = value; } }
	public int RWR { get { return yu79l45l; } set { yu79l45l = value; } }
	public int landingGearType { get { return yu79l45l; } set { yu79l45l = value; } }
	public int refuelType { get { return yu79l45l; } set { yu79l45l = value; } }
	/// <summary>
	/// FlareCount is a double, not an int like the other count properties, and it shares q02p6x0n
	/// with countermeasureLoad and refuelRate.
	/// </summary>
	public double FlareCount { get { return q02p6x0n; } set { q02p6x0n = value; } }
	public double countermeasureLoad { get { return q02p6x0n; } set { q02p6x0n = value; } }
	public double refuelRate { get { return q02p6x0n; } set { q02p6x0n = value; } }
	public int RwrType { get { return qc22upk8; } set { qc22upk8 = value; } }
	public int countermeasureDispenserCount { get { return qc22upk8; } set { qc22upk8 = value; } }
	public int countermeasureLevel { get { return qc22upk8; } set { qc22upk8 = value; } }
	public Vector3D RwrDisplayPosition { get { return qf3b757h; } set { qf3b757h = value; } }
	public Vector3D dispenserPosition { get { return qf3b757h; } set { qf3b757h = value; } }
	public Vector3D tailhookPosition { get { return qf3b757h; } set { qf3b757h = value; } }
	public Vector3D RwrDisplayRotation { get { return dc1rb396; } set { dc1rb396 = value; } }
	public Vector3D dispenserDirection { get { return dc1rb396; } set { dc1rb396 = value; } }
	public Vector3D externalCameraOffset { get { return dc1rb396; } set { dc1rb396 = value; } }
	public bool HasRwrDisplay { get { return w60y2h0w; } set { w60y2h0w = value; } }
	public bool dispenserEnabled { get { return w60y2h0w; } set { w60y2h0w = value; } }
	public bool hasRefuelingProbe { get { return w60y2h0w; } set { w60y2h0w = value; } }
	public TablePair WingSweepTable { get { return s527hnqo; } set { s527hnqo = value; } }
	public double ECMBreakLockChance { get { return qswic38w; } set { qswic38w = value; } }
	/// <summary>
	/// CountermeasureDispensers uses qyf194r5, a different field from countermeasureDispenserCount
	/// on qc22upk8, so the two similar names can hold different values.
	/// </summary>
	public int CountermeasureDispensers { get { return qyf194r5; } set { qyf194r5 = value; } }
	public double GunSpread { get { return kqpz7ltc; } set { kqpz7ltc = value; } }
	public Vector3D SmokePoint { get { return w3p02u07; } set { w3p02u07 = value; } }
	public Vector3D dropTankPosition { get { return w3p02u07; } set { w3p02u07 = value; } }
	public Vector3D refuelingProbePosition { get { return w3p02u07; } set { w3p02u07 = value; } }
	/// <summary>
	/// r5urwj9y is also where gunPositions writes once unitName has been set; the A-4A constructor
	/// stores a single point there, (0, -5.31, 0.16).
	/// </summary>
	public Vector3D[] CountermeasurePositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
	public Vector3D[] GunPodPoint { get { return r5urwj9y; } set { r5urwj9y = value; } }
	public Vector3D[] engineNozzlePositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
	public bool bHasFixedGunsight { get { return kj78n291; } set { kj78n291 = value; } }
	/// <summary>
	/// dohq5x42 is the table the A-4A constructor fills with four values, passing 0.06 and 0.82 to
	/// Set; r7y7k55s, further down, is the one it multiplies by q47x15ar.
	/// </summary>
	public Table1D LiftCoefficient { get { return dohq5x42; } set { dohq5x42 = value; } }
	public Table1D LiftIncreaseFactor { get { return dohq5x42; } set { dohq5x42 = value; } }
	public Table1D liftFactorTable { get { return dohq5x42; } set { dohq5x42 = value; } }
	public Table1D liftMachTable { get { return dohq5x42; } set { dohq5x42 = value; } }
	public Table1D DragIncreaseFactor { get { return bl7i5f38; } set { bl7i5f38 = value; } }
	public Table1D StabilityCoefficient { get { return bl7i5f38; } set { bl7i5f38 = value; } }
	public Table1D dragFactorTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
	public Table1D pitchMachTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
	public Table1D BaseCdMach { get { return u44n9482; } set { u44n9482 = value; } }
	public Table1D PitchControlCoefficient { get { return u44n9482; } set { u44n9482 = value; } }
	public Table1D altitudeThrustTable { get { return u44n9482; } set { u44n9482 = value; } }
	public Table1D thrustAltitudeTable { get { return u44n9482; } set { u44n9482 = value; } }
	public Table1D RollControlCoefficient { get { return m67fu56b; } set { m67fu56b = value; } }
	public Table1D coefficientOfDragCd { get { return m67fu56b; } set { m67fu56b = value; } }
	public Table1D maxThrustTable { get { return m67fu56b; } set { m67fu56b = value; } }
	public Table1D YawControlCoefficient { get { return r7y7k55s; } set { r7y7k55s = value; } }
	public Table1D coefficientOfLiftCl { get { return r7y7k55s; } set { r7y7k55s = value; } }
	public Table1D dryThrustTable { get { return r7y7k55s; } set { r7y7k55s = value; } }
	public Table1D thrustMachTable { get { return r7y7k55s; } set { r7y7k55s = value; } }
	/// <summary>
	/// Only these accessors touch s6r6p6tp here; nothing in the class sets it on its own.
	/// </summary>
	public bool HasBeenLoaded { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
	public int OptionsGear { get { return c29za9hj; } set { c29za9hj = value; } }
	public int serial { get { return c29za9hj; } set { c29za9hj = value; } }

	/// <summary>
	/// speed for full pitch authority (300): nbyigvtr, the speed the MiG-29 and F-15E files set there
	/// </summary>
	public double CruiseIndicatedAirSpeed { get { return nbyigvtr; } set { nbyigvtr = value; } }

	/// <summary>
	/// AddRocketsAndBombsLaunchers, AfterConstructor and LoadSFM are three names for one call to
	/// l48z7j1a; a child that calls two of them runs l48z7j1a twice.
	/// </summary>
	public void AddRocketsAndBombsLaunchers()
	{
		l48z7j1a();
	}

	public void AfterConstructor()
	{
		l48z7j1a();
	}

	/// <summary>
	/// keep the speed up in a fight (true): sssd6fk5, set in the same slot by the A-7D
	/// </summary>
	public bool AllowThrottleWhenOnGround { get { return sssd6fk5; } set { sssd6fk5 = value; } }

	/// <summary>
	/// Protected, so only subclasses reach bykk8gs2 through this name. It takes no arguments and
	/// returns nothing, so any effect it has is on the object's fields.
	/// </summary>
	protected void ClearWeaponStations()
	{
		bykk8gs2();
	}

	/// <summary>
	/// export variant for another operator, left out of the new-aircraft texts (MiG-23MF): tu82j2rp, as on the A-1J_USAF
	/// </summary>
	public bool Export { get { return tu82j2rp; } set { tu82j2rp = value; } }

	/// <summary>
	/// FinalizeSetup, InitEWS, InitializeMach2Parameters and UpdateDerivedValues all run z97v5tp2
	/// and nothing else. In the A-4A constructor z97v5tp2 is the last call, after every scalar,
	/// table and array has been set, so a child that uses any of these four names should keep the
	/// call at the end.
	/// </summary>
	public void FinalizeSetup()
	{
		z97v5tp2();
	}

	/// <summary>
	/// Mach below which the SpinResistance bonus of the MiG-23MLD works (0.4): s6ez2087
	/// </summary>
	public double ImprovedWingFactor { get { return s6ez2087; } set { s6ez2087 = value; } }

	public void InitEWS()
	{
		z97v5tp2();
	}

	/// <summary>
	/// InitTables, InitializeBaseLocationData, InitializePhysics and setEngines are four names for
	/// s26cx4f4. The A-4A constructor calls it after its scalar fields, and before am6xis38 and the
	/// Set calls on dohq5x42, bl7i5f38, u44n9482 and r7y7k55s.
	/// </summary>
	public void InitTables()
	{
		s26cx4f4();
	}

	public void InitializeBaseLocationData()
	{
		s26cx4f4();
	}

	public void InitializeMach2Parameters()
	{
		z97v5tp2();
	}

	public void InitializePhysics()
	{
		s26cx4f4();
	}

	public void LoadSFM()
	{
		l48z7j1a();
	}

	/// <summary>
	/// All four protected Set methods pass their array straight to am6xis38, so the name chosen
	/// does not decide which table the values reach. The A-4A constructor hands am6xis38 a 13-entry
	/// array right after s26cx4f4.
	/// </summary>
	protected void SetAfterburnerFactors(double[] values)
	{
		am6xis38(values);
	}

	protected void SetAltitudeLiftCorrection(double[] values)
	{
		am6xis38(values);
	}

	protected void SetDragMachFactors(double[] values)
	{
		am6xis38(values);
	}

	protected void SetDragTable(double[] values)
	{
		am6xis38(values);
	}

	/// <summary>
	/// Mach from which the G limit falls to TakeOffFlatAttitude (0.85): qzfjtkg0, next to it as in the Su-27 files
	/// </summary>
	public double TakeoffThrustPercentage { get { return qzfjtkg0; } set { qzfjtkg0 = value; } }

	public void UpdateDerivedValues()
	{
		z97v5tp2();
	}

	/// <summary>
	/// This is the last of the four names for s26cx4f4. Calling it after the tables have been
	/// filled runs s26cx4f4 after the Set calls, which is the reverse of the order the A-4A
	/// constructor uses.
	/// </summary>
	public void setEngines()
	{
		s26cx4f4();
	}
}
