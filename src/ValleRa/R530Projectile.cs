/*
 * Fills the inherited MissileDefinition fields with fixed literals and calls h82hq9tq once all are
 * assigned.
 */
using System;

namespace ValleRa
{
    public class R530Projectile : MissileDefinition
    {
        public R530Projectile()
        {
            this.vyqjf91m = "R530";
            this.x6z07926 = "R.530";
            // vja186u5 repeats vyqjf91m's string, and R530EProjectile uses the same one.
            this.vja186u5 = "R530";
            this.u6vt4ewb = 192f;
            this.gpx4f42r = 0.263;
            this.z2k3w25i = 3.28;
            this.h382el89 = 0.518;
            this.rlfj6np9 = 0.67;
            this.ta1w20p3 = 27f;
            this.moz4a579 = 2f;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 45;
            this.ll048p2p = 12f;
            this.u7tn7hub = 2f;
            this.p5rgch59 = 60;
            this.vs5y65yi = 2f;
            this.of7v8jl2 = 20f;
            // 0.25 is exact in single precision, so the stored double is exactly 0.25 despite the
            // f suffix.
            this.ou72643x = 0.25f;
            this.n4vx3936 = 1500f;
            this.b89el98z = 18000f;
            this.e6mi8d7z = 43.7;
            this.h9pxgs3g = 10;
            this.wx2380m2 = 0.3;
            this.xpx6fn2h = 2.7;
            this.fj5h112z = 22f;
            this.rt206gny = 5.2;
            this.y75yg55f = 0.774;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.87, 0.0);
            // False here, true in R530EProjectile.
            this.xa0dwsgr = false;
            this.u5g69he4 = 2.7;
            this.h82hq9tq();
        }
    }
}
