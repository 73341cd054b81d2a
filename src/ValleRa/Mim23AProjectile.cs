/*
 * Fills a MissileDefinition with literal values and calls h82hq9tq last. It sets hr376597 rather
 * than xa0dwsgr and leaves p5rgch59, ou72643x and wx2380m2 unassigned, a pattern Mim23BProjectile,
 * Mim23CProjectile and SA2BProjectile share.
 */
using System;

namespace ValleRa
{
    public class Mim23AProjectile : MissileDefinition
    {
        public Mim23AProjectile()
        {
            this.vyqjf91m = "MIM-23A";
            this.x6z07926 = "MIM-23A Hawk";
            this.u6vt4ewb = 584f;
            this.gpx4f42r = 0.37;
            this.z2k3w25i = 5.08;
            this.h382el89 = 0.277;
            this.rlfj6np9 = 0.632;
            this.ta1w20p3 = 54f;
            this.moz4a579 = 2f;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 60;
            this.ll048p2p = 12f;
            this.u7tn7hub = 1f;
            this.vs5y65yi = 2f;
            this.of7v8jl2 = 40f;
            this.n4vx3936 = 2000f;
            this.b89el98z = 25000f;
            // 49.5 is exact in single precision, so the f suffix stores exactly 49.5 in this
            // double field.
            this.e6mi8d7z = 49.5f;
            this.h9pxgs3g = 50;
            this.xpx6fn2h = 4.98;
            this.fj5h112z = 18.3;
            this.rt206gny = 9.2;
            this.y75yg55f = 2.265;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -2.54, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 2.4;
            this.h82hq9tq();
        }
    }
}
