/*
 * Configures a MissileDefinition from literal values, then calls h82hq9tq, which comes only after
 * all of them are assigned.
 */
using System;

namespace ValleRa
{
    public class IrisTProjectile : MissileDefinition
    {
        public IrisTProjectile()
        {
            this.vyqjf91m = "IRIS-T";
            this.x6z07926 = "IRIS-T";
            // A double literal, so 87.4 is stored at full double precision. An f suffix here would
            // round it to the nearest float first.
            this.u6vt4ewb = 87.4;
            this.gpx4f42r = 0.127;
            this.z2k3w25i = 2.936;
            this.h382el89 = 0.864;
            this.rlfj6np9 = 0.935;
            this.ta1w20p3 = 9.4;
            this.moz4a579 = 1f;
            this.btvtqyzp = 4;
            this.g9ajlw3l = 110;
            this.ll048p2p = 60f;
            this.u7tn7hub = 9f;
            this.p5rgch59 = 98;
            this.vs5y65yi = 0.14;
            this.of7v8jl2 = 60f;
            this.ou72643x = 1.1;
            this.n4vx3936 = 250f;
            this.b89el98z = 25000f;
            this.e6mi8d7z = 55.9;
            this.h9pxgs3g = 90;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 2.26;
            this.fj5h112z = 30f;
            this.rt206gny = 0f;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.468, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 3.0;
            // Four definitions here set z847xs71 true: this one, MeteorProjectile,
            // MicaEMProjectile and MicaIRProjectile.
            this.z847xs71 = true;
            this.h82hq9tq();
        }
    }
}
