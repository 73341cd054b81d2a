/*
 * Starts from the complete AV_8B setup, then replaces nca458y5, o420678x and i2trl4yd and calls
 * l48z7j1a. The int overload chains to this constructor, not to AV_8B(int), so it sets c29za9hj
 * itself.
 */
using ValleRa.Math;

public class AV_8B_AG : AV_8B
{
	public AV_8B_AG()
	{
		this.w9o5ef07 = true;
		this.w644g5m0 = "AV-8B_atg";
		this.c6729364 = false;
		this.nca458y5 = new string[]
		{
			"AGM-65E",
			"AIM-9M"
		};
		this.o420678x = new int[]
		{
			4,
			2
		};
		// The counts 4 and 2 add up to these six positions, and the last pair repeats the first
		// AV_8B pair.
		this.i2trl4yd = new Vector3D[6];
		this.i2trl4yd[0] = new Vector3D(-3.362, -0.564, -0.693);
		this.i2trl4yd[1] = new Vector3D(3.362, -0.564, -0.693);
		this.i2trl4yd[2] = new Vector3D(-2.011, -0.087, -0.648);
		this.i2trl4yd[3] = new Vector3D(2.011, -0.087, -0.648);
		this.i2trl4yd[4] = new Vector3D(-4.11, -0.882, -0.687);
		this.i2trl4yd[5] = new Vector3D(4.11, -0.882, -0.687);
		this.l48z7j1a();
	}

	public AV_8B_AG(int variant) : this()
	{
		this.w9o5ef07 = true;
		this.c29za9hj = variant;
	}
}
