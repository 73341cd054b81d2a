/*
 * Builds a MissileDefinition from constants and then calls h82hq9tq. Like S530DProjectile, it
 * leaves e6mi8d7z unassigned and uses the same gpx4f42r, h382el89, rlfj6np9, rt206gny, y75yg55f
 * and vector values.
 */
using System;

namespace ValleRa
{
    public class S530FProjectile : MissileDefinition
    {
        public S530FProjectile()
        {
            this.vyqjf91m = "S530F";
            this.x6z07926 = "Super 530F";
            // Repeats vyqjf91m's string, as S530DProjectile does with its own.
            this.vja186u5 = "S530F";
            this.u6vt4ewb = 245f;
            this.gpx4f42r = 0.263;
            this.z2k3w25i = 3.54;
            this.h382el89 = 0.526;
            this.rlfj6np9 = 1.961;
            this.ta1w20p3 = 30f;
            this.moz4a579 = 2f;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 70;
            this.ll048p2p = 15f;
            this.u7tn7hub = 5f;
            this.p5rgch59 = 70;
            this.vs5y65yi = 0.5f;
            this.of7v8jl2 = 45f;
            this.ou72643x = 0.4;
            this.n4vx3936 = 1000f;
            this.b89el98z = 30000f;
            this.h9pxgs3g = 70;
            this.wx2380m2 = 0.3;
            // 4 here against 2 in S530DProjectile.
            this.xpx6fn2h = 4f;
            this.fj5h112z = 22f;
            this.rt206gny = 4f;
            this.y75yg55f = 7.7;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.735, 0.0);
            this.xa0dwsgr = false;
            this.u5g69he4 = 3.5;
            this.h82hq9tq();
        }
    }
}
