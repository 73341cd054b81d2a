/*
 * Sets constant values on inherited MissileDefinition fields for one catalog entry, then calls
 * h82hq9tq after the last of them so it sees every value.
 */
using System;

namespace ValleRa
{
    public class SBU64Hammer : MissileDefinition
    {
        public SBU64Hammer()
        {
            this.vyqjf91m = "SBU-64";
            this.x6z07926 = "SBU-64 Hammer";
            // Besides the names, this string and g9ajlw3l (80 here against 90) are the only values
            // that differ from SBU38Hammer and SBU54Hammer.
            this.vja186u5 = "AASM-L";
            this.u6vt4ewb = 340.0;
            this.gpx4f42r = 0.273;
            this.z2k3w25i = 3.1;
            this.h382el89 = 0.135;
            this.rlfj6np9 = 2.414;
            this.ta1w20p3 = 87.0;
            this.moz4a579 = 0.0;
            this.btvtqyzp = 8;
            this.g9ajlw3l = 80;
            this.ll048p2p = 2.0;
            this.u7tn7hub = 2.0;
            this.p5rgch59 = 90;
            this.vs5y65yi = 0.2;
            this.of7v8jl2 = 90.0;
            this.ou72643x = 1.0;
            this.n4vx3936 = 1000.0;
            this.b89el98z = 15000.0;
            this.e6mi8d7z = 0.0;
            this.wx2380m2 = 0.6;
            this.xpx6fn2h = 1.0;
            this.fj5h112z = 27.0;
            this.rt206gny = 0.0;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.461, 0.0);
            this.xa0dwsgr = false;
            this.u5g69he4 = 0.9;
            this.h82hq9tq();
        }
    }
}
