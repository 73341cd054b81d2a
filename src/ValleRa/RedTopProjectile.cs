/*
 * Fills a MissileDefinition with literal values and calls h82hq9tq after the last one.
 */
using System;

namespace ValleRa
{
    public class RedTopProjectile : MissileDefinition
    {
        public RedTopProjectile()
        {
            this.vyqjf91m = "Redtop";
            this.x6z07926 = "Red Top";
            this.u6vt4ewb = 154f;
            this.gpx4f42r = 0.23;
            this.z2k3w25i = 3.32;
            this.h382el89 = 0.399;
            this.rlfj6np9 = 1.882;
            // A double literal, so 18.144 keeps full double precision here.
            this.ta1w20p3 = 18.144;
            this.moz4a579 = 0.5f;
            this.btvtqyzp = 3;
            this.g9ajlw3l = 70;
            this.ll048p2p = 20f;
            this.u7tn7hub = 4f;
            this.p5rgch59 = 80;
            this.vs5y65yi = 0.45;
            this.of7v8jl2 = 40f;
            this.ou72643x = 0.6;
            this.n4vx3936 = 400f;
            this.b89el98z = 12000f;
            this.e6mi8d7z = 34.7;
            this.h9pxgs3g = 60;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 3.14;
            this.fj5h112z = 26f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            // Same vector as FirestreakProjectile; only Y is nonzero.
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.59, 0.0);
            this.xa0dwsgr = true;
            // One of four definitions that set u5yw15lr, all of them to true.
            this.u5yw15lr = true;
            this.u5g69he4 = 3.3;
            this.h82hq9tq();
        }
    }
}
