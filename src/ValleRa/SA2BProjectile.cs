/*
 * Assigns literal values to an inherited MissileDefinition and calls h82hq9tq last. Like the Mim23
 * definitions, it sets hr376597 and leaves p5rgch59, ou72643x and wx2380m2 unassigned.
 */
using System;

namespace ValleRa
{
    public class SA2BProjectile : MissileDefinition
    {
        public SA2BProjectile()
        {
            this.vyqjf91m = "SA-2B";
            this.x6z07926 = "SA-2B Guideline Mod 1";
            // 2287 is the largest u6vt4ewb among these definitions; the next is 638, in
            // Mim23BProjectile and Mim23CProjectile.
            this.u6vt4ewb = 2287f;
            this.gpx4f42r = 0.476;
            this.z2k3w25i = 10.8;
            this.h382el89 = 0.679;
            this.rlfj6np9 = 0.614;
            this.ta1w20p3 = 195f;
            // 25 is the largest moz4a579 assigned here; no other definition goes above 2.
            this.moz4a579 = 25f;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 60;
            this.ll048p2p = 10f;
            this.u7tn7hub = 1f;
            this.vs5y65yi = 4.5f;
            this.of7v8jl2 = 40f;
            this.n4vx3936 = 10000f;
            this.b89el98z = 34000f;
            this.e6mi8d7z = 36.1;
            this.h9pxgs3g = 20;
            this.xpx6fn2h = 4.93;
            this.fj5h112z = 26f;
            this.rt206gny = 6.6;
            this.y75yg55f = 1.751;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -6.59, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 3.5;
            this.h82hq9tq();
        }
    }
}
