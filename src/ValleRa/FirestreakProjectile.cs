/*
 * Sets the MissileDefinition fields this definition needs from literals, then calls h82hq9tq after
 * the last assignment.
 */
using System;

namespace ValleRa
{
    public class FirestreakProjectile : MissileDefinition
    {
        public FirestreakProjectile()
        {
            this.vyqjf91m = "Firestreak";
            this.x6z07926 = "Firestreak";
            this.u6vt4ewb = 136f;
            this.gpx4f42r = 0.223;
            this.z2k3w25i = 3.19;
            this.h382el89 = 0.347;
            this.rlfj6np9 = 1.036;
            this.ta1w20p3 = 8.75f;
            this.moz4a579 = 0.5f;
            this.btvtqyzp = 2;
            this.g9ajlw3l = 70;
            this.ll048p2p = 15f;
            this.u7tn7hub = 3f;
            this.p5rgch59 = 75;
            this.vs5y65yi = 0.6;
            this.of7v8jl2 = 25f;
            this.ou72643x = 0.4;
            this.n4vx3936 = 400f;
            this.b89el98z = 6400f;
            this.e6mi8d7z = 12.1;
            this.h9pxgs3g = 20;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 2.78;
            this.fj5h112z = 25f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            // Same vector as RedTopProjectile; only the Y component is nonzero.
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.59, 0.0);
            this.xa0dwsgr = true;
            // Four definitions here assign u5yw15lr, each to true: this one, MicaIRProjectile,
            // R530EProjectile and RedTopProjectile. The rest leave it as MissileDefinition has it.
            this.u5yw15lr = true;
            this.u5g69he4 = 3.0;
            this.h82hq9tq();
        }
    }
}
