/*
 * Loads a MissileDefinition with literal values and then calls h82hq9tq, which follows every
 * assignment in the constructor.
 */
using System;

namespace ValleRa
{
    public class Python3Projectile : MissileDefinition
    {
        public Python3Projectile()
        {
            this.vyqjf91m = "Python3";
            this.x6z07926 = "Python-3";
            this.u6vt4ewb = 120f;
            this.gpx4f42r = 0.15;
            this.z2k3w25i = 2.95;
            this.h382el89 = 0.654;
            this.rlfj6np9 = 1.377;
            this.ta1w20p3 = 11f;
            this.moz4a579 = 0.5f;
            this.btvtqyzp = 4;
            this.g9ajlw3l = 90;
            this.ll048p2p = 35f;
            this.u7tn7hub = 9f;
            this.p5rgch59 = 96;
            this.vs5y65yi = 0.3;
            this.of7v8jl2 = 40f;
            this.ou72643x = 0.8;
            this.n4vx3936 = 400f;
            this.b89el98z = 15000f;
            this.e6mi8d7z = 28.4;
            this.h9pxgs3g = 80;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 2.96;
            // 28.5 is exact as a float, so the f suffix leaves exactly 28.5 in this double field.
            this.fj5h112z = 28.5f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            // Only the Y component is nonzero, and the vector object is created fresh for each
            // instance.
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.47, 0.0);
            this.xa0dwsgr = true;
            this.u5g69he4 = 3.5;
            this.h82hq9tq();
        }
    }
}
