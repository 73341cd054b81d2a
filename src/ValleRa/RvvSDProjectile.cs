/*
 * Fills a MissileDefinition from constants and calls h82hq9tq last. It is one of four definitions,
 * with R530Projectile, S530DProjectile and S530FProjectile, that give both wx2380m2 and rt206gny
 * nonzero values.
 */
using System;

namespace ValleRa
{
    public class RvvSDProjectile : MissileDefinition
    {
        public RvvSDProjectile()
        {
            this.vyqjf91m = "RVV-SD";
            this.x6z07926 = "K-77M";
            this.vja186u5 = "AA-12M";
            this.u6vt4ewb = 190f;
            this.gpx4f42r = 0.2;
            this.z2k3w25i = 3.71;
            this.h382el89 = 0.516;
            // 0.5 is exact as a float, so this double field holds exactly 0.5.
            this.rlfj6np9 = 0.5f;
            this.ta1w20p3 = 39f;
            this.moz4a579 = 2f;
            this.btvtqyzp = 6;
            this.g9ajlw3l = 95;
            this.ll048p2p = 35f;
            this.u7tn7hub = 9f;
            this.p5rgch59 = 98;
            this.vs5y65yi = 0.2;
            this.of7v8jl2 = 60f;
            this.ou72643x = 0.8;
            this.n4vx3936 = 500f;
            // The second-largest b89el98z here, after MeteorProjectile's 180000.
            this.b89el98z = 110000f;
            this.e6mi8d7z = 120.7;
            this.h9pxgs3g = 95;
            this.wx2380m2 = 0.5f;
            this.xpx6fn2h = 3.78;
            this.fj5h112z = 30f;
            this.rt206gny = 20.4;
            this.y75yg55f = 0.729;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.8, 0.0);
            this.xa0dwsgr = false;
            this.n4bxd7ku = true;
            this.u5g69he4 = 4.5;
            this.h82hq9tq();
        }
    }
}
