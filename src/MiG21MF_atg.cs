/*
 * Derives from MiG21MF, whose constructor C# runs first. This body then changes the name and text,
 * calls bykk8gs2, sets four mount positions, rocket name, count 16 and 552.0, then calls l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class MiG21MF_atg : MiG21MF
{
	
	public MiG21MF_atg()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "MiG-21MF_atg";

		// Disabling internal weapons.
		this.c6729364 = false;

        this.zata875b = "The MiG-21MF is an export version of the MiG-21SM.";
        this. bykk8gs2();
		this.d341mh1m = new Vector3D[4];
		this.d341mh1m[0] = new Vector3D(-2.68, -1.49, -0.60 );
		this.d341mh1m[1] = new Vector3D( 2.68, -1.49, -0.60 );
        this.d341mh1m[2] = new Vector3D(-2.01, -0.58, -0.57 );
        this.d341mh1m[3] = new Vector3D( 2.01, -0.58, -0.57 );
		this.uct3z70m = "Rocket_57mm";
		this.vm1vu162 = 16;
        this.ebl7eigx = 552.0;
        this.l48z7j1a();

    }

}
