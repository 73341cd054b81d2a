/*
 * Gives a MissileDefinition its values from literals, then calls h82hq9tq. Apart from the names,
 * it differs from MicaEMProjectile only in u6vt4ewb, rlfj6np9, btvtqyzp, g9ajlw3l, ou72643x,
 * e6mi8d7z, xa0dwsgr and u5yw15lr.
 */
using System;

namespace ValleRa
{
    public class MicaIRProjectile : MissileDefinition
    {
        public MicaIRProjectile()
        {
            this.vyqjf91m = "MICA-IR";
            this.x6z07926 = "MICA-IR";
            this.u6vt4ewb = 110f;
            this.gpx4f42r = 0.16;
            this.z2k3w25i = 3.1;
            this.h382el89 = 0.755;
            this.rlfj6np9 = 0.674;
            this.ta1w20p3 = 12f;
            this.moz4a579 = 1f;
            this.btvtqyzp = 4;
            this.g9ajlw3l = 110;
            this.ll048p2p = 60f;
            this.u7tn7hub = 9f;
            this.p5rgch59 = 98;
            this.vs5y65yi = 0.2;
            this.of7v8jl2 = 60f;
            // 1f is exact, so widening it into this double field gives exactly 1.0.
            this.ou72643x = 1f;
            this.n4vx3936 = 400f;
            this.b89el98z = 60000f;
            this.e6mi8d7z = 93.2;
            this.h9pxgs3g = 90;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 2.36;
            this.fj5h112z = 30f;
            this.rt206gny = 0f;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.468, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            // Set true here but never assigned by MicaEMProjectile.
            this.u5yw15lr = true;
            this.u5g69he4 = 3.1;
            this.z847xs71 = true;
            this.h82hq9tq();
        }
    }
}
