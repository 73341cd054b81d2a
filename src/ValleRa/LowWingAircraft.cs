/*
 * Lets aircraft definitions be written against AircraftType under a second set of names. Every
 * property is a plain get/set pass-through to one inherited field, with no storage or checks of
 * its own, so a value written under either name is read back under both. Each of the five methods
 * forwards to one inherited method. Two of them are protected, so only derived definitions can
 * call them.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// The aircraft definition AircraftType under the member names of the F-4M/F-4K files and the F-4K ground-attack variant;
	/// each member reads and writes the AircraftType field it stands for.
	/// </summary>
	public class LowWingAircraft : AircraftType
	{
		/// <summary>
		/// The nations of k3xs0is5.vw7djewh under the names that these definitions use (Nation.Operator.RAF);
		/// nested here because inside a definition the name Nation is otherwise the UnitDefinition field.
		/// </summary>
		public static class Nation
		{
			/// <summary>
			/// Declared const, so these names work wherever a constant is needed, such as a case
			/// label or a default argument. Each equals the k3xs0is5.vw7djewh member of the same
			/// name, so comparing country to them compares enum values directly.
			/// </summary>
			public static class Operator
			{
				public const k3xs0is5.vw7djewh RAF = k3xs0is5.vw7djewh.RAF;
				public const k3xs0is5.vw7djewh ROYALNAVY = k3xs0is5.vw7djewh.ROYALNAVY;
			}
		}

		/// <summary>
		/// Each property from here down has exactly the type of its field, so nothing is converted
		/// or rounded on get or set. The names stand as they are, and a name alone does not show
		/// what its field holds.
		/// </summary>
		public bool profileBucket { get { return w9o5ef07; } set { w9o5ef07 = value; } }
		public string acName { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string missileitemname { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		/// <summary>
		/// Setting country to Nation.Operator.RAF stores k3xs0is5.vw7djewh.RAF in t88om52o, the
		/// same value the base class reads.
		/// </summary>
		public k3xs0is5.vw7djewh country { get { return t88om52o; } set { t88om52o = value; } }
		/// <summary>
		/// prototypeyear and serviceyear are separate fields, and nothing here keeps one before the
		/// other.
		/// </summary>
		public int prototypeyear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int serviceyear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int numberofcrew { get { return b14l5e81; } set { b14l5e81 = value; } }
		public bool canTurn { get { return q41brd93; } set { q41brd93 = value; } }
		public bool canclimb { get { return yl51ks39; } set { yl51ks39 = value; } }
		public bool optionalFuelTank { get { return c6729364; } set { c6729364 = value; } }
		public bool ailerontrim { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool rudderflutterprotection { get { return vcechw35; } set { vcechw35 = value; } }
		public double rudderAuthority { get { return b6xk7y6t; } set { b6xk7y6t = value; } }
		public double rudderTrim { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double vortexVelocity { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double elevatorsinoperativeive { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double gunburstmax { get { return u08123kp; } set { u08123kp = value; } }
		public int ctrlsections { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
		public bool vradarStartUP { get { return ro31v71p; } set { ro31v71p = value; } }
		public double fuelL { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double emptyMass { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double finenessratio { get { return iy42w682; } set { iy42w682 = value; } }
		public double aspectratio { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double maxAOA0 { get { return c54v95fv; } set { c54v95fv = value; } }
		public string variantDescription { get { return zata875b; } set { zata875b = value; } }
		/// <summary>
		/// The kg and lb pairs (vehiclekg and vehiclelb, drykg and drylb) each map to their own
		/// field. Setting one converts nothing and leaves its partner as it was, so both have to be
		/// set for them to agree.
		/// </summary>
		public double vehiclekg { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double drykg { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double vehiclelb { get { return k476psbn; } set { k476psbn = value; } }
		public double drylb { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double engineSNlb { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double bwing { get { return v0841a62; } set { v0841a62 = value; } }
		public double blen { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double bhei { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double blenwithtailfin { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double BuoyantMass { get { return vib415n6; } set { vib415n6 = value; } }
		public double vertical_tail_moment { get { return hgm65956; } set { hgm65956 = value; } }
		/// <summary>
		/// thrustByWeight is stored as given. It is not worked out here from thrustNewtons or any
		/// mass, so it changes only when written.
		/// </summary>
		public double thrustByWeight { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double Sw { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double SwD { get { return uti9697r; } set { uti9697r = value; } }
		public double parasiteDrag { get { return ec747z2c; } set { ec747z2c = value; } }
		public double dragindex { get { return q79928iu; } set { q79928iu = value; } }
		public double swash { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double mac { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double mcoef { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double alphaw { get { return b23w402q; } set { b23w402q = value; } }
		public double alphae { get { return p8219wey; } set { p8219wey = value; } }
		public double alpharudder { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double clmax { get { return qq373n7n; } set { qq373n7n = value; } }
		public double clmin { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double alphamax { get { return u6414h5l; } set { u6414h5l = value; } }
		public double elevtwist { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double controltwist { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double cybeta { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double Ixx { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double Izz { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double Iyy { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool bComputeForce { get { return j9164xrl; } set { j9164xrl = value; } }
		public double thrustNewtons { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double thrustNewtonsAB { get { return q47x15ar; } set { q47x15ar = value; } }
		/// <summary>
		/// Array properties hand out the base class's own array reference. Changing an element
		/// through missilelist changes nca458y5 in place, and assigning a new array replaces the
		/// reference for both names. No length match between missilelist and missilerailcount is
		/// checked here.
		/// </summary>
		public string[] missilelist { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] missilerailcount { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] Vec3gunz { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] Vec3angz { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public Vector3D[] wingTanksPos { get { return d341mh1m; } set { d341mh1m = value; } }
		public string rocketname { get { return uct3z70m; } set { uct3z70m = value; } }
		public int rocketCount { get { return vm1vu162; } set { vm1vu162 = value; } }
		public double thrustOnRockets { get { return ebl7eigx; } set { ebl7eigx = value; } }
		/// <summary>
		/// gunnames and burstgunrounds, like the missile arrays, are stored as given, with no
		/// length or null check.
		/// </summary>
		public string[] gunnames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] burstgunrounds { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public bool bQrot { get { return q7sz2xee; } set { q7sz2xee = value; } }
		public Vector3D[] Vec3rot { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int ir_gunmaxroundspersec { get { return thm4500b; } set { thm4500b = value; } }
		public string radarname { get { return j852qetk; } set { j852qetk = value; } }
		public double radarrange { get { return oub5v74f; } set { oub5v74f = value; } }
		public int radarheadsetfiringpower { get { return qn916v55; } set { qn916v55 = value; } }
		public int radarheadsettargetingpower { get { return yu79l45l; } set { yu79l45l = value; } }
		public Vector3D Vec3nav { get { return w3p02u07; } set { w3p02u07 = value; } }
		public Vector3D[] Vec3radarcrossRCS { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public Table1D liftTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D momentTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D cxTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D drag { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D drag2 { get { return r7y7k55s; } set { r7y7k55s = value; } }

		/// <summary>
		/// Like the other forwarders, this one only calls its base method and returns nothing, so
		/// all its effects come from l48z7j1a.
		/// </summary>
		public void allocatepylonassets()
		{
			l48z7j1a();
		}

		/// <summary>
		/// Only a class derived from LowWingAircraft can call this. The array reaches am6xis38 as
		/// the same reference, so any changes that method makes to its elements are seen by the
		/// caller.
		/// </summary>
		protected void allocatesettings(double[] values)
		{
			am6xis38(values);
		}

		public void allocatestdsettings()
		{
			s26cx4f4();
		}

		/// <summary>
		/// Also protected, so only derived definitions can call it; it forwards to bykk8gs2
		/// unchanged.
		/// </summary>
		protected void defaultUpgradeAndReTexture()
		{
			bykk8gs2();
		}

		/// <summary>
		/// Public, like allocatepylonassets and allocatestdsettings, so code outside a definition
		/// can call it directly.
		/// </summary>
		public void settingsonlift()
		{
			z97v5tp2();
		}
	}
}
