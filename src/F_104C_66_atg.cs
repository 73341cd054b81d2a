/// <summary>
/// Lockheed F-104C Starfighter (1966 ground attack version).
/// </summary>
public class F104C66Atg : F104C66 {
	/// <summary>
	/// The whole F104C66 constructor, z97v5tp2() included, runs before this body, so w644g5m0 and
	/// c6729364 set here replace the base values; bykk8gs2() and l48z7j1a() bracket the d341mh1m,
	/// uct3z70m, vm1vu162 and ebl7eigx assignments.
	/// </summary>
	public F104C66Atg() {
		w9o5ef07 = true;
		w644g5m0 = "F-104C_66_atg";
		c6729364 = false;
		bykk8gs2();
		d341mh1m = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-1.88,-0.43000000000000005,-0.9099999999999999),
			new ValleRa.Math.Vector3D(1.88,-0.43000000000000005,-0.9099999999999999),
		};
		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 390;
		l48z7j1a();
	}
}
