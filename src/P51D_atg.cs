/*
 * Turns the P51D definition into a variant armed with one weapon type. The P51D constructor runs
 * first. This one then replaces the name, the weapon list and all ten attachment points and their
 * angles, and calls l48z7j1a once everything is in place.
 */
using System;

public class P51D_atg : P51D
{
	public P51D_atg ()
	{
        //Missiles and bombs
        this.w9o5ef07 = true;
        base.w644g5m0 = "P-51D_atg";
        base.c6729364 = false;
        base.nca458y5 = new string[]{"HVAR_5"};
        // One count for the one weapon name: 10, the same as the ten attachment points and ten
        // angle entries below.
        base.o420678x = new int[]{10};

        //Coordinates and orientation of missiles
        //a) point attachments (LEFT-RIGHT)
        base.i2trl4yd = new ValleRa.Math.Vector3D[10];
        // Points come in mirrored pairs with x negated. Each pair steps 0.28 inward in x, from
        // 3.30 down to 2.18, while z drops by about 0.03.
        base.i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.30,-0.05 ,-0.61 );
        base.i2trl4yd[1] = new ValleRa.Math.Vector3D( 3.30,-0.05 ,-0.61 );
        base.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.02, -0.05,-0.63 );
        base.i2trl4yd[3] = new ValleRa.Math.Vector3D( 3.02,-0.05 ,-0.63 );
        base.i2trl4yd[4] = new ValleRa.Math.Vector3D(-2.74,-0.05 ,-0.66 );
        base.i2trl4yd[5] = new ValleRa.Math.Vector3D( 2.74,-0.05 ,-0.66 );
        base.i2trl4yd[6] = new ValleRa.Math.Vector3D(-2.46,-0.05 ,-0.69 );
        base.i2trl4yd[7] = new ValleRa.Math.Vector3D( 2.46,-0.05 ,-0.69 );
        base.i2trl4yd[8] = new ValleRa.Math.Vector3D(-2.18,-0.05 ,-0.72 );
        base.i2trl4yd[9] = new ValleRa.Math.Vector3D( 2.18,-0.05 ,-0.72 );
        
        //b) Missiles orientation in points attachments (degres)
        base.g5yjt8xa = new ValleRa.Math.Angles3D[10];
        // The counter only indexes slots 0 to 9, so every slot gets the same pitch of 3.0.
        for(int yaw = 0; yaw < 10; yaw++)
            base.g5yjt8xa[yaw] = new ValleRa.Math.Angles3D(
            0f,    //orientation yaw
            3.0f,    //orientation pitch
            0);     //orientation roll

        // Runs after every assignment above, so any field it reads already holds this variant's
        // values.
        l48z7j1a();
    }
}
