/*
 * Rearms RafaleC. RafaleC's constructor finishes, including z97v5tp2, before this body runs. This
 * body sets w9o5ef07 to false and installs ten attachment points for six of one weapon and four of
 * another. It then sets the eight-entry flag array to null and calls l48z7j1a last.
 */
using System;

public class RafaleC_atg : RafaleC
{
	public RafaleC_atg ()
	{
        //Missiles and bombs
        w9o5ef07 = false;
        base.w644g5m0 = "RafaleC_atg";
        base.c6729364 = false;
        base.q41brd93 = false;
        base.nca458y5 = new string[]{
            "SBU-54","MICA-IR"};
        // Counts add to 10, the length of both arrays below.
        base.o420678x = new int[]{
            6,4};

        //Coordinates and orientation of missiles
        //a) point attachments
        base.i2trl4yd = new ValleRa.Math.Vector3D[10];

        //b)Left
        base.i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.281,-0.9760000000000001 ,-0.8820000000000001);
        base.i2trl4yd[1] = new ValleRa.Math.Vector3D( 3.281 ,-0.9760000000000001, -0.8820000000000001);
        base.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.5410000000000004, -2.009,-0.587 );
        base.i2trl4yd[3] = new ValleRa.Math.Vector3D( 3.5410000000000004,-2.009 ,-0.587);
        base.i2trl4yd[4] = new ValleRa.Math.Vector3D(-3.021 , -2.009 ,-0.587);
        base.i2trl4yd[5] = new ValleRa.Math.Vector3D( 3.021,-2.009, -0.587);
        // Indices 6 to 9 repeat RafaleC's coordinates at its indices 0 to 3.
        base.i2trl4yd[6] = new ValleRa.Math.Vector3D(-4.359 , -2.192 , -0.665);
        base.i2trl4yd[7] = new ValleRa.Math.Vector3D( 4.359, -2.192, -0.665);
        base.i2trl4yd[8] = new ValleRa.Math.Vector3D(-5.52 , -3.087 , -0.308);
        base.i2trl4yd[9] = new ValleRa.Math.Vector3D( 5.52 , -3.087 , -0.308);

        //c) Missiles orientation in points attachments (degres)
        base.g5yjt8xa = new ValleRa.Math.Angles3D[10];
        // Zeroes slots 0 to 7. Slots 8 and 9 get the same angles RafaleC uses at those
        // coordinates.
        for(int yaw = 0; yaw < 8; yaw++)
            base.g5yjt8xa[yaw] = new ValleRa.Math.Angles3D(
                0,    //orientation yaw
                0f,    //orientation pitch
                0);     //orientation roll
        base.g5yjt8xa [8] = new ValleRa.Math.Angles3D (0.0, -2.0, 90.0);
        base.g5yjt8xa [9] = new ValleRa.Math.Angles3D (0.0, -2.0, -90.0);

        // Null instead of eight flags, which would no longer match ten points.
        base.jqj8liz4 = null;
        
        l48z7j1a();
	}

	/// <summary>
	/// this() goes through RafaleC(), not RafaleC(int), so w9o5ef07 ends false and c29za9hj is set
	/// only here.
	/// </summary>
	public RafaleC_atg (int variant): this()
	{
        w9o5ef07 = false;
		base.c29za9hj = variant;
	}
}
