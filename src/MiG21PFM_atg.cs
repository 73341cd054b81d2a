/*
 * A variant of MiG21PFM whose constructor runs after the base one. It turns c6729364 off, calls
 * bykk8gs2, sets two mirrored d341mh1m points with a 16-count Rocket_57mm load, then calls
 * l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class MiG21PFM_atg : MiG21PFM
{
	
	public MiG21PFM_atg()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "MiG-21PFM_atg";

        // Disabling internal weapons.
        this.c6729364 = false;

        this.bykk8gs2();
        this.d341mh1m = new Vector3D[2];
        this.d341mh1m[0] = new Vector3D(-2.1, -0.58, -0.5700000000000001);
        this.d341mh1m[1] = new Vector3D(2.1, -0.58, -0.5700000000000001);
        this.uct3z70m = "Rocket_57mm";
        this.vm1vu162 = 16;
        this.ebl7eigx = 276.0;
        this.l48z7j1a();

    }

}
