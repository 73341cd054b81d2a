/*
 * Derives a variant from F4M, whose constructor has already run. It then calls bykk8gs2, fills
 * four positions, a name, a count of 18 and 544.0, and finishes with l48z7j1a.
 */
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Math;

public class PhantomF4MAttack : F4M
{
	public PhantomF4MAttack()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4M_atg";
		this.c6729364 = false;
		this.bykk8gs2();
		this.d341mh1m = new Vector3D[4];
		this.d341mh1m[0] = new Vector3D(-2.35, 0.85, -1.57);
		this.d341mh1m[1] = new Vector3D(2.35, 0.85, -1.57);
		this.d341mh1m[2] = new Vector3D(-2.05, 0.85, -1.85);
		this.d341mh1m[3] = new Vector3D(2.05, 0.85, -1.85);
		this.uct3z70m = "Rocket_68mm";
		this.vm1vu162 = 18;
		this.ebl7eigx = 544.0;
		this.l48z7j1a();
	}
}
