/*
 * Derives a type from F15E. The F15E constructor runs first; this body then overwrites w644g5m0,
 * the stores with their mounting points and angles, and three sensor fields. It calls l48z7j1a
 * last.
 */
using ValleRa;
using ValleRa.Math;

public class F15E_atg : F15E
{
	public F15E_atg()
		: base()
	{
		w9o5ef07 = false;

		w644g5m0 = "F-15E_atg";

		c6729364 = false;

		/* WEAPONS */

		nca458y5 = new string[]{ "AGM-65D", "AIM-9M" };
		// The counts 6 and 4 add up to the ten entries that i2trl4yd and g5yjt8xa each hold below.
		o420678x = new int[]{ 6, 4 };
		i2trl4yd = new Vector3D[]{
			new Vector3D(-2.93, 0.369, -1.034),
			new Vector3D(2.93, 0.369, -1.034),
			new Vector3D(-2.491, 0.369, -0.611),
			new Vector3D(2.491, 0.369, -0.611),
			new Vector3D(-3.37, 0.369, -0.611),
			new Vector3D(3.37, 0.369, -0.611),
			new Vector3D(-3.26, .81, -.088),
			new Vector3D(3.26, .81, -.088),
			new Vector3D(-2.6, .81, -.088),
			new Vector3D(2.6, .81, -.088), };
		// Left and right points pair up, and each pair's last angle has opposite signs, such as
		// -90 and 90.
		g5yjt8xa = new Angles3D[]{
			new Angles3D(0.0, 0.0, 0.0),
			new Angles3D(0.0, 0.0, 0.0),
			new Angles3D(0.0, 0.0, -90.0),
			new Angles3D(0.0, 0.0, 90.0),
			new Angles3D(0.0, 0.0, 90.0),
			new Angles3D(0.0, 0.0, -90.0),
			new Angles3D(0.0, 0.0, 90.0),
			new Angles3D(0.0, 0.0, -90.0),
			new Angles3D(0.0, 0.0, -90.0),
			new Angles3D(0.0, 0.0, 90.0), };

		/* SENSORS */

		q02p6x0n = 60.0;

		l27mlo9y = true;
		h7w8kc5l = 298.9;

		/* FINISHING */

		l48z7j1a();
	}

	/// <summary>
	/// Runs the parameterless constructor first, so c29za9hj takes fmV only after l48z7j1a has run.
	/// </summary>
	public F15E_atg(int fmV)
		: this()
	{
		w9o5ef07 = false;
		c29za9hj = fmV;
	}
}
