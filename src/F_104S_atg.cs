/// <summary>
/// Lockheed F-104S/CB Starfighter.
/// </summary>
public class F104SAtg : F104S {
	public F104SAtg() {
		w9o5ef07 = true;
		w644g5m0 = "F-104S_atg";
		c6729364 = false;
		// The F104S constructor has already run, so these two lines replace its wnm1rm5c and
		// zata875b; the other Atg classes keep their base strings.
		wnm1rm5c = "F-104S/CB Starfighter";
		zata875b = "The F-104S/CB is the ground-attack version of the Italian F-104S.";
		bykk8gs2();
		// This class has four positions, against two in the other Atg classes. ebl7eigx doubles to
		// 780, which keeps 195 per position (390 / 2 = 780 / 4).
		d341mh1m = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-1.88,-0.43000000000000005,-0.9099999999999999),
			new ValleRa.Math.Vector3D(1.88,-0.43000000000000005,-0.9099999999999999),
			new ValleRa.Math.Vector3D(-2.91,-1.17,-0.84),
			new ValleRa.Math.Vector3D(2.91,-1.17,-0.84),
		};
		uct3z70m = "Rocket_275";
		vm1vu162 = 19;
		ebl7eigx = 780;
		t1476ma0 = new string[] {"20MM_M61A1"};
		nouh0rv0 = new int[] {1};
		t8v54ea1 = new ValleRa.Math.Vector3D[] {
			new ValleRa.Math.Vector3D(-0.53,5.35,-0.57),
		};
		thm4500b = 725;
		l48z7j1a();
	}
}
