/*
 * Sets up a MissileDefinition from literals and ends by calling h82hq9tq. Every value from
 * btvtqyzp through h9pxgs3g differs from R550Projectile's. Apart from u6vt4ewb and the name
 * strings, the remaining values match it.
 */
using System;

namespace ValleRa
{
    public class R550Magic2Projectile : MissileDefinition
    {
        public R550Magic2Projectile()
        {
            this.vyqjf91m = "R550-2";
            this.x6z07926 = "R.550 Magic 2";
            this.vja186u5 = "R550";
            this.u6vt4ewb = 90f;
            this.gpx4f42r = 0.16;
            // 2.75 is exact as a float, so this double field holds exactly 2.75.
            this.z2k3w25i = 2.75f;
            this.h382el89 = 0.541;
            this.rlfj6np9 = 1.275;
            this.ta1w20p3 = 12.5f;
            this.moz4a579 = 0.5f;
            this.btvtqyzp = 4;
            this.g9ajlw3l = 90;
            this.ll048p2p = 35f;
            this.u7tn7hub = 9f;
            this.p5rgch59 = 95;
            this.vs5y65yi = 0.13;
            this.of7v8jl2 = 40f;
            this.ou72643x = 0.8;
            this.n4vx3936 = 300f;
            this.b89el98z = 10000f;
            this.e6mi8d7z = 32.1;
            this.h9pxgs3g = 80;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 1.36;
            this.fj5h112z = 30f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.33, 0.0);
            this.xa0dwsgr = true;
            this.u5g69he4 = 2.1;
            this.h82hq9tq();
        }
    }
}
