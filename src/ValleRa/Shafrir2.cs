/*
 * Gives one catalog entry its constants by assigning inherited MissileDefinition fields, then
 * calls h82hq9tq after them all so it reads the finished values. Like Skyflash, and unlike the
 * other entries here, it sets both h9pxgs3g and p5rgch59.
 */
using System;

namespace ValleRa
{
    public class Shafrir2 : MissileDefinition
    {
        public Shafrir2()
        {
            // Lookup uses this key, not x6z07926, so GetByName("shafrir2") finds the entry while
            // GetByName("Shafrir-2") returns null.
            this.vyqjf91m = "Shafrir2";
            this.x6z07926 = "Shafrir-2";
            this.u6vt4ewb = 93.0;
            this.gpx4f42r = 0.15;
            this.z2k3w25i = 2.5;
            this.h382el89 = 0.502;
            this.rlfj6np9 = 1.112;
            this.ta1w20p3 = 11.0;
            this.moz4a579 = 0.5;
            this.btvtqyzp = 1;
            this.g9ajlw3l = 75;
            this.ll048p2p = 24.0;
            this.u7tn7hub = 4.0;
            this.p5rgch59 = 75;
            this.vs5y65yi = 0.5;
            this.of7v8jl2 = 20.0;
            this.ou72643x = 0.5;
            this.n4vx3936 = 400.0;
            this.b89el98z = 5000.0;
            this.e6mi8d7z = 10.2;
            this.h9pxgs3g = 20;
            this.wx2380m2 = 0.0;
            this.xpx6fn2h = 2.09;
            this.fj5h112z = 25.2;
            this.rt206gny = 0.0;
            this.y75yg55f = 0.0;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.25, 0.0);
            this.xa0dwsgr = true;
            this.u5g69he4 = 2.5;
            this.h82hq9tq();
        }
    }
}
