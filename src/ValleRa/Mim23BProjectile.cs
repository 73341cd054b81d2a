/*
 * Sets a MissileDefinition's fields from constants, then calls h82hq9tq. Its values equal
 * Mim23CProjectile's except for the name strings and g9ajlw3l, ll048p2p, of7v8jl2 and h9pxgs3g,
 * which are 70, 15, 60 and 60 here against 80, 16, 80 and 70 there.
 */
using System;

namespace ValleRa
{
    public class Mim23BProjectile : MissileDefinition
    {
        public Mim23BProjectile()
        {
            this.vyqjf91m = "MIM-23B";
            this.x6z07926 = "MIM-23B I-Hawk";
            // Same string that Mim23AProjectile stores in vyqjf91m; Mim23CProjectile uses it too.
            this.vja186u5 = "MIM-23A";
            this.u6vt4ewb = 638f;
            this.gpx4f42r = 0.37;
            this.z2k3w25i = 5.03;
            this.h382el89 = 0.277;
            this.rlfj6np9 = 0.632;
            this.ta1w20p3 = 75f;
            this.moz4a579 = 2f;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 70;
            this.ll048p2p = 15f;
            this.u7tn7hub = 1f;
            this.vs5y65yi = 2f;
            this.of7v8jl2 = 60f;
            this.n4vx3936 = 1500f;
            this.b89el98z = 40000f;
            this.e6mi8d7z = 69.3;
            this.h9pxgs3g = 60;
            this.xpx6fn2h = 5.01;
            this.fj5h112z = 18.1;
            this.rt206gny = 28.3;
            this.y75yg55f = 2.127;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -2.54, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 2.4;
            this.h82hq9tq();
        }
    }
}
