/*
 * Writes constants into inherited MissileDefinition fields for one catalog entry and then calls
 * h82hq9tq, placed after all assignments so it sees them.
 */
using System;

namespace ValleRa
{
    public class SA8Gecko : MissileDefinition
    {
        public SA8Gecko()
        {
            // Lookup compares whole strings ignoring case, so GetByName("sa-8") returns this entry
            // and never SA8BGecko, whose key is "SA-8B".
            this.vyqjf91m = "SA-8";
            this.x6z07926 = "SA-8 Gecko Mod 0";
            // No vja186u5 assignment comes before this, so that field keeps its MissileDefinition
            // value.
            this.u6vt4ewb = 126.0;
            this.gpx4f42r = 0.21;
            this.z2k3w25i = 3.16;
            this.h382el89 = 0.409;
            this.rlfj6np9 = 0.41;
            this.ta1w20p3 = 15.0;
            this.moz4a579 = 2.0;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 75;
            this.ll048p2p = 16.0;
            this.u7tn7hub = 2.0;
            this.vs5y65yi = 1.0;
            this.of7v8jl2 = 60.0;
            this.n4vx3936 = 2000.0;
            this.b89el98z = 9000.0;
            this.e6mi8d7z = 11.3;
            this.h9pxgs3g = 70;
            this.xpx6fn2h = 3.68;
            this.fj5h112z = 30.0;
            this.rt206gny = 1.7;
            this.y75yg55f = 2.442;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.58, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 3.0;
            this.h82hq9tq();
        }
    }
}
