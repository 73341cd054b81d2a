/*
 * Runs the whole AV_8A_AA constructor first, including z97v5tp2. It then renames the entry, calls
 * bykk8gs2, sets four x-mirrored d341mh1m positions and related fields, and ends with l48z7j1a.
 */
using ValleRa.Math;

public class AV_8A_AG : AV_8A_AA
{
	public AV_8A_AG()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "AV-8A_atg";
		this.c6729364 = false;
		this.bykk8gs2();
		this.d341mh1m = new Vector3D[4];
		this.d341mh1m[0] = new Vector3D(-2.71, -0.86, -0.47000000000000003);
		this.d341mh1m[1] = new Vector3D(2.71, -0.86, -0.47000000000000003);
		this.d341mh1m[2] = new Vector3D(-1.87, -0.08, -0.33);
		this.d341mh1m[3] = new Vector3D(1.87, -0.08, -0.33);
		this.uct3z70m = "Rocket_275";
		this.vm1vu162 = 19;
		this.ebl7eigx = 780f;
		this.l48z7j1a();
	}
}
