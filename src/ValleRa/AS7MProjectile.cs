/*
 * Builds a complete MissileDefinition from constants alone: the parameterless constructor writes a
 * literal into each inherited field it sets and finishes by calling h82hq9tq.
 */
using System;

namespace ValleRa
{
    public class AS7MProjectile : MissileDefinition
    {
        public AS7MProjectile()
        {
            this.vyqjf91m = "AS-7M";
            this.x6z07926 = "Kh-23M 'AS-7 Kerry'";
            this.vja186u5 = "AS-7";
            this.u6vt4ewb = 287f;
            this.gpx4f42r = 0.275;
            this.z2k3w25i = 3.525;
            this.h382el89 = 0.44;
            this.rlfj6np9 = 0.615;
            this.ta1w20p3 = 111f;
            this.moz4a579 = 0f;
            this.btvtqyzp = 7;
            this.g9ajlw3l = 60;
            this.ll048p2p = 10f;
            this.u7tn7hub = 3f;
            this.p5rgch59 = 80;
            this.vs5y65yi = 1f;
            this.of7v8jl2 = 20f;
            this.ou72643x = 0.35;
            this.n4vx3936 = 2000f;
            this.b89el98z = 10000f;
            this.e6mi8d7z = 17.1;
            this.wx2380m2 = 0.3;
            this.xpx6fn2h = 2.79;
            this.fj5h112z = 23.5f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            // Only the Y component is nonzero, and every instance gets its own Vector3D object.
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.231, 0.0);
            this.xa0dwsgr = true;
            this.u5g69he4 = 2.2;
            // This call comes after every assignment, so a field assigned below it would change
            // only after h82hq9tq has already run.
            this.h82hq9tq();
        }
    }
}
