/*
 * Derives an air-to-ground type from F4E_75. The full F4E_75 build runs first; this body then
 * replaces the stores with a single type, AGM-65A with a count of 6, on six points with their
 * angles. It resets the sensor fields and calls l48z7j1a last.
 */
using ValleRa.Math;

public class F4E_75_atg : F4E_75
{
	public F4E_75_atg()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "F-4E_75_atg";
		this.c6729364 = false;
		this.nca458y5 = new string[]
		{
			"AGM-65A"
		};
		this.o420678x = new int[]
		{
			6
		};
		this.i2trl4yd = new Vector3D[6];
		this.i2trl4yd[0] = new Vector3D(-2.05d, 1.0400000000000003d, -1.7409999999999999d);
		this.i2trl4yd[1] = new Vector3D(2.05d, 1.0400000000000003d, -1.7409999999999999d);
		this.i2trl4yd[2] = new Vector3D(-1.6119999999999999d, 1.0400000000000003d, -1.327d);
		this.i2trl4yd[3] = new Vector3D(1.6119999999999999d, 1.0400000000000003d, -1.327d);
		this.i2trl4yd[4] = new Vector3D(-2.488d, 1.0400000000000003d, -1.327d);
		this.i2trl4yd[5] = new Vector3D(2.488d, 1.0400000000000003d, -1.327d);
		this.g5yjt8xa = new Angles3D[6];
		// The outer pair has a last angle of 0; each inner pair is turned -90 on the left and 90
		// on the right, or the reverse.
		this.g5yjt8xa[0] = new Angles3D(0.0d, -1.0d, 0.0d);
		this.g5yjt8xa[1] = new Angles3D(0.0d, -1.0d, 0.0d);
		this.g5yjt8xa[2] = new Angles3D(0.0d, -1.0d, -90.0d);
		this.g5yjt8xa[3] = new Angles3D(0.0d, -1.0d, 90.0d);
		this.g5yjt8xa[4] = new Angles3D(0.0d, -1.0d, 90.0d);
		this.g5yjt8xa[5] = new Angles3D(0.0d, -1.0d, -90.0d);
		this.l27mlo9y = true;
		this.q02p6x0n = 50.0d;
		this.h7w8kc5l = 285.76d;
		this.l48z7j1a();
	}

	/// <summary>
	/// Chains to the parameterless constructor, so c29za9hj takes variant only after l48z7j1a has
	/// run.
	/// </summary>
	public F4E_75_atg(int variant) : this()
	{
		this.c29za9hj = variant;
	}
}
