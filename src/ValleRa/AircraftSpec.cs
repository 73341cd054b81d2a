/*
 * Gives the aircraft definition's terse fields readable names, so a subclass can set an aircraft
 * up by name. Each property reads and writes the inherited field directly, so a value written here
 * is what every other reader of that field sees. No property checks or copies its value: a null
 * array or an out-of-range number goes straight into the definition. The four methods only pass
 * the call on to AircraftType's own methods.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// The aircraft definition AircraftType under the member names of the F-16 files;
	/// each member reads and writes the AircraftType field it stands for.
	/// </summary>
	public class AircraftSpec : AircraftType
	{
		public bool isConfigured { get { return w9o5ef07; } set { w9o5ef07 = value; } }
		/// <summary>
		/// w644g5m0 is also the key that AircraftInstance.Name, plane_name and prefab return.
		/// AircraftSpawner loads the model resource by this name when no skin is set, so changing
		/// it changes which model is loaded.
		/// </summary>
		public string typeName { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string fullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		/// <summary>
		/// NoStudentIs compares this value with each listed student's nation.
		/// </summary>
		public k3xs0is5.vw7djewh airForce { get { return t88om52o; } set { t88om52o = value; } }
		/// <summary>
		/// The enemy-aircraft choice reads serviceStart and serviceEnd as characterID and
		/// endOfLevel.
		/// </summary>
		public int serviceStart { get { return pec09tgt; } set { pec09tgt = value; } }
		public int serviceEnd { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		/// <summary>
		/// b14l5e81 is also the weight that GetNumOfPreAppearance returns for the enemy choice, so
		/// a level of 0 keeps the aircraft out of that choice.
		/// </summary>
		public int avionicsLevel { get { return b14l5e81; } set { b14l5e81 = value; } }
		public bool improvedCockpit { get { return q41brd93; } set { q41brd93 = value; } }
		public bool improvedAvionics { get { return yl51ks39; } set { yl51ks39 = value; } }
		/// <summary>
		/// The enemy choice reads this flag as generated: only when it is true can the aircraft
		/// come as an enemy fighter.
		/// </summary>
		public bool airToAirOnly { get { return c6729364; } set { c6729364 = value; } }
		public bool hasHud { get { return vcechw35; } set { vcechw35 = value; } }
		/// <summary>
		/// g605l1zr is also read as flightMass, the armour rating that is set against a gun round's
		/// calibre.
		/// </summary>
		public double ultimateLoadFactor { get { return g605l1zr; } set { g605l1zr = value; } }
		public double reliability { get { return he5pui85; } set { he5pui85 = value; } }
		public double brakeStrength { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double maxAileronDeflection { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double maxRudderDeflection { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		/// <summary>
		/// u08123kp is the same field that AircraftDetails.MissionTime shows in seconds, so a value
		/// written here also appears as the mission time.
		/// </summary>
		public double gearSpeedLimit { get { return u08123kp; } set { u08123kp = value; } }
		public bool hasFlyByWire { get { return ro31v71p; } set { ro31v71p = value; } }
		public double runwayLength { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double brakeFriction { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double maxFlapAngle { get { return iy42w682; } set { iy42w682 = value; } }
		public double flapRate { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double cameraDistance { get { return c54v95fv; } set { c54v95fv = value; } }
		public string description { get { return zata875b; } set { zata875b = value; } }
		public double emptyMass { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double internalFuel { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double pitchInertia { get { return k476psbn; } set { k476psbn = value; } }
		public double rollInertia { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double yawInertia { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double wingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double wingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double meanChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
		/// <summary>
		/// The detail sheet shows this value as loadfactLimit.
		/// </summary>
		public double maxLoadFactor { get { return bx3qi928; } set { bx3qi928 = value; } }
		/// <summary>
		/// In m/s; the detail sheet shows it as maxspeedSL.
		/// </summary>
		public double maxSpeedSeaLevel { get { return vib415n6; } set { vib415n6 = value; } }
		public double maxMach { get { return hgm65956; } set { hgm65956 = value; } }
		public double criticalMach { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		/// <summary>
		/// In m; the detail sheet shows it as ceiling.
		/// </summary>
		public double serviceCeiling { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double absoluteCeiling { get { return uti9697r; } set { uti9697r = value; } }
		public double zeroLiftDrag { get { return ec747z2c; } set { ec747z2c = value; } }
		public double liftSlope { get { return q79928iu; } set { q79928iu = value; } }
		public double inducedDragFactor { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double pitchDamping { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double pitchStability { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double sideForceSlope { get { return b23w402q; } set { b23w402q = value; } }
		public double rollStability { get { return p8219wey; } set { p8219wey = value; } }
		public double rollDamping { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double yawStability { get { return qq373n7n; } set { qq373n7n = value; } }
		public double yawDamping { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double rudderYawPower { get { return u6414h5l; } set { u6414h5l = value; } }
		public double elevatorPitchPower { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double aileronRollPower { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double flapLiftIncrement { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		/// <summary>
		/// In radians; the parameters read it as MaxG.
		/// </summary>
		public double stallAngle { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double maxFlapSpeed { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double takeoffSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double engineSpoolTime { get { return sod85zl8; } set { sod85zl8 = value; } }
		/// <summary>
		/// The detail sheet's max_thrust picks its thrust by this flag. With afterburnerThrust
		/// 76000 N and militaryThrust 48000 N, it shows 76000 when the flag is true and 48000 when
		/// it is false.
		/// </summary>
		public bool hasAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double afterburnerThrust { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double militaryThrust { get { return q47x15ar; } set { q47x15ar = value; } }
		/// <summary>
		/// The detail sheet lists these names as missile_files, the stores of the stations.
		/// </summary>
		public string[] weaponTypes { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] weaponCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] hardpointPositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] hardpointAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] gunTypes { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] gunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public Vector3D[] gunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int gunAmmo { get { return thm4500b; } set { thm4500b = value; } }
		public string radarName { get { return j852qetk; } set { j852qetk = value; } }
		public double radarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public int rwrLevel { get { return qn916v55; } set { qn916v55 = value; } }
		/// <summary>
		/// yu79l45l is read as rwrCount, where 0 means no radar warning receiver.
		/// </summary>
		public int countermeasureLevel { get { return yu79l45l; } set { yu79l45l = value; } }
		/// <summary>
		/// q02p6x0n is read as jammerStrength: the percentage by which the ECM cuts the radar
		/// signature and the seekers' lock.
		/// </summary>
		public double countermeasureCount { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int exhaustType { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D enginePosition { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D nozzleOffset { get { return dc1rb396; } set { dc1rb396 = value; } }
		public bool hasEngineSmoke { get { return w60y2h0w; } set { w60y2h0w = value; } }
		public Vector3D mainGearPosition { get { return w3p02u07; } set { w3p02u07 = value; } }
		/// <summary>
		/// twinEngine is true only when this array is non-null and has more than one entry. Two
		/// positions give true, while one position or null gives false.
		/// </summary>
		public Vector3D[] exhaustPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public Table1D stabilityMachTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D controlMachTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D thrustAltitudeTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D afterburnerThrustTable { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D militaryThrustTable { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public bool silent { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public int loadoutIndex { get { return c29za9hj; } set { c29za9hj = value; } }
		public double landingGearDrag { get { return z30qcb1s; } set { z30qcb1s = value; } }
		public string loadingImage { get { return hj4820gu; } set { hj4820gu = value; } }
		public bool hasSpeedBrake { get { return l27mlo9y; } set { l27mlo9y = value; } }
		public double speedBrakeArea { get { return h7w8kc5l; } set { h7w8kc5l = value; } }
		public TablePair alphaLimiter { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double gearHeight { get { return cez2326i; } set { cez2326i = value; } }
		public int liveryIndex { get { return zs6kv04g; } set { zs6kv04g = value; } }

		/// <summary>
		/// Each of these public methods forwards to the AircraftType method it names and adds no
		/// step before or after the call.
		/// </summary>
		public void FinalizeSetup()
		{
			z97v5tp2();
		}

		public void InitializeAerodynamics()
		{
			s26cx4f4();
		}

		public void RefreshLoadout()
		{
			l48z7j1a();
		}

		/// <summary>
		/// This method is protected, so only subclasses can reach it. It passes the array on
		/// unchanged.
		/// </summary>
		protected void SetLiftMachFactors(double[] values)
		{
			am6xis38(values);
		}
	}
}
