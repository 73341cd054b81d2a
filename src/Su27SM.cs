/*
 * The inherited Su27S constructor runs first, builds every table and calls z97v5tp2. This
 * constructor then overwrites some scalar fields, the weapon names and six i2trl4yd points, and it
 * calls base.l48z7j1a afterward so that call runs against the new values.
 */
using System;

public class Su27SM : Su27S
{
	public Su27SM()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "Su-27SM";
		this.wnm1rm5c = "Su-27SM 'Flanker-B'";
		this.t88om52o = ValleRa.k3xs0is5.vw7djewh.RUSSIA_NEW;
		this.pec09tgt = 2004;
		this.uw0oe8z6 = 2010;
		this.b14l5e81 = 3;
		this.z30qcb1s = 1.5;
		this.zata875b = "The Su-27SM is a mid-life update to Su-27 with improved avionics.";
		this.nca458y5 = new string[]
		{
			"AA-11B",
			"AA-12"
		};
		// Entries 4 through 9 keep x and y and raise z by 0.015, for example from -0.193 to
		// -0.178. The ten entries already exist from Su27S.
		this.i2trl4yd[4] = new ValleRa.Math.Vector3D(-4.56, -2.211, -0.178);
		this.i2trl4yd[5] = new ValleRa.Math.Vector3D(4.56, -2.211, -0.178);
		this.i2trl4yd[6] = new ValleRa.Math.Vector3D(-1.098, -0.761, -1.1320000000000001);
		this.i2trl4yd[7] = new ValleRa.Math.Vector3D(1.098, -0.761, -1.1320000000000001);
		this.i2trl4yd[8] = new ValleRa.Math.Vector3D(0d, -4.681, -0.25);
		this.i2trl4yd[9] = new ValleRa.Math.Vector3D(0d, 0.513, -0.16699999999999998);
		this.j852qetk = "N001V";
		this.oub5v74f = 113600d;
		this.qn916v55 = 2;
		this.q02p6x0n = 60d;
		base.l48z7j1a();
	}

	public Su27SM(int id) : this()
	{
		this.w9o5ef07 = true;
		this.c29za9hj = id;
	}
}
