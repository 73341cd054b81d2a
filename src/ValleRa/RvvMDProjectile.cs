/*
 * Gives a MissileDefinition fixed literal values and calls h82hq9tq only after every assignment,
 * so construction takes no arguments.
 */
using System;

namespace ValleRa
{
    public class RvvMDProjectile : MissileDefinition
    {
        public RvvMDProjectile()
        {
            this.vyqjf91m = "RVV-MD";
            this.x6z07926 = "K-74M2";
            this.vja186u5 = "AA-11";
            this.u6vt4ewb = 106f;
            this.gpx4f42r = 0.17;
            this.z2k3w25i = 2.92;
            this.h382el89 = 0.476;
            this.rlfj6np9 = 0.681;
            this.ta1w20p3 = 8f;
            this.moz4a579 = 0.5f;
            this.btvtqyzp = 4;
            this.g9ajlw3l = 95;
            this.ll048p2p = 60f;
            this.u7tn7hub = 9f;
            this.p5rgch59 = 98;
            this.vs5y65yi = 0.14;
            this.of7v8jl2 = 60f;
            this.ou72643x = 1f;
            this.n4vx3936 = 250f;
            this.b89el98z = 40000f;
            // 59.5 is exact as a float, so the f suffix stores exactly 59.5 in this double field.
            this.e6mi8d7z = 59.5f;
            this.h9pxgs3g = 90;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 2.36;
            this.fj5h112z = 30f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            // Only the Y component is nonzero. Its -1.449 differs slightly from the -1.468 used by
            // IrisTProjectile, MeteorProjectile and the two Mica definitions.
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.449, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 3.1;
            this.h82hq9tq();
        }
    }
}
