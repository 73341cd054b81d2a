/*
 * Fills a MissileDefinition with fixed literals and calls h82hq9tq once they are all set.
 */
using System;

namespace ValleRa
{
    public class MeteorProjectile : MissileDefinition
    {
        public MeteorProjectile()
        {
            this.vyqjf91m = "Meteor";
            this.x6z07926 = "Meteor";
            this.u6vt4ewb = 185f;
            this.gpx4f42r = 0.178;
            this.z2k3w25i = 3.65;
            // h382el89 and rlfj6np9 match MicaEMProjectile's 0.755 and 0.654.
            this.h382el89 = 0.755;
            this.rlfj6np9 = 0.654;
            this.ta1w20p3 = 20f;
            this.moz4a579 = 1f;
            this.btvtqyzp = 6;
            this.g9ajlw3l = 120;
            this.ll048p2p = 45f;
            this.u7tn7hub = 7f;
            this.p5rgch59 = 98;
            this.vs5y65yi = 0.5f;
            this.of7v8jl2 = 60f;
            this.ou72643x = 0.9;
            this.n4vx3936 = 1000f;
            // 180000 is the largest b89el98z among these definitions; the next is
            // RvvSDProjectile's 110000.
            this.b89el98z = 180000f;
            this.e6mi8d7z = 91.2;
            this.h9pxgs3g = 90;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 4.03;
            this.fj5h112z = 30f;
            // 90 is the largest rt206gny any definition here assigns; the next largest is 28.3, in
            // Mim23BProjectile and Mim23CProjectile.
            this.rt206gny = 90f;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.468, 0.0);
            this.xa0dwsgr = false;
            this.n4bxd7ku = true;
            this.u5g69he4 = 4.0;
            this.z847xs71 = true;
            this.h82hq9tq();
        }
    }
}
