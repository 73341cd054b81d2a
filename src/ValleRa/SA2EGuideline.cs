/*
 * Fills inherited MissileDefinition fields with constants for one catalog entry and finishes with
 * h82hq9tq. That call comes after every assignment, so it works on the completed values.
 */
using System;

namespace ValleRa
{
    public class SA2EGuideline : MissileDefinition
    {
        public SA2EGuideline()
        {
            this.vyqjf91m = "SA-2E";
            this.x6z07926 = "SA-2E Guideline Mod 4";
            // Same "SA-2B" string as both other SA-2 variants.
            this.vja186u5 = "SA-2B";
            this.u6vt4ewb = 2287.0;
            this.gpx4f42r = 0.476;
            this.z2k3w25i = 10.8;
            this.h382el89 = 0.679;
            this.rlfj6np9 = 0.614;
            this.ta1w20p3 = 195.0;
            this.moz4a579 = 25.0;
            this.btvtqyzp = 5;
            // Against SA2CGuideline, this entry raises g9ajlw3l, ll048p2p, of7v8jl2 and h9pxgs3g
            // and lowers n4vx3936 from 9300 to 6000; every other number matches.
            this.g9ajlw3l = 70;
            this.ll048p2p = 13.0;
            this.u7tn7hub = 1.0;
            this.vs5y65yi = 4.0;
            this.of7v8jl2 = 60.0;
            this.n4vx3936 = 6000.0;
            this.b89el98z = 43000.0;
            this.e6mi8d7z = 48.3;
            this.h9pxgs3g = 40;
            this.xpx6fn2h = 4.39;
            this.fj5h112z = 29.0;
            this.rt206gny = 8.6;
            this.y75yg55f = 1.751;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -6.59, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 3.5;
            this.h82hq9tq();
        }
    }
}
