/*
 * Holds the constants for one catalog entry, written into inherited MissileDefinition fields
 * before h82hq9tq is called, so that call runs on the finished values.
 */
using System;

namespace ValleRa
{
    public class SA8BGecko : MissileDefinition
    {
        public SA8BGecko()
        {
            this.vyqjf91m = "SA-8B";
            this.x6z07926 = "SA-8B Gecko Mod 1";
            // Equals the vyqjf91m key of SA8Gecko.
            this.vja186u5 = "SA-8";
            // Shares gpx4f42r, z2k3w25i, h382el89, rlfj6np9, xpx6fn2h, fj5h112z, u5g69he4 and the
            // hr0852g5 vector with SA8Gecko but sets most other numbers differently, starting here
            // at 170 against 126.
            this.u6vt4ewb = 170.0;
            this.gpx4f42r = 0.21;
            this.z2k3w25i = 3.16;
            this.h382el89 = 0.409;
            this.rlfj6np9 = 0.41;
            this.ta1w20p3 = 40.0;
            this.moz4a579 = 3.0;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 80;
            this.ll048p2p = 18.0;
            this.u7tn7hub = 2.0;
            this.vs5y65yi = 1.0;
            this.of7v8jl2 = 80.0;
            this.n4vx3936 = 1500.0;
            this.b89el98z = 15000.0;
            this.e6mi8d7z = 18.1;
            this.h9pxgs3g = 80;
            this.xpx6fn2h = 3.68;
            this.fj5h112z = 30.0;
            this.rt206gny = 3.2;
            this.y75yg55f = 1.975;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.58, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 3.0;
            this.h82hq9tq();
        }
    }
}
