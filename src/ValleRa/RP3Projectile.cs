/*
 * Builds a MissileDefinition from literals and then calls h82hq9tq.
 */
using System;

namespace ValleRa
{
    public class RP3Projectile : MissileDefinition
    {
        public RP3Projectile()
        {
            this.vyqjf91m = "RP-3";
            this.x6z07926 = "3\" rocket";
            this.u6vt4ewb = 44.2f;
            this.gpx4f42r = 0.125f;
            this.z2k3w25i = 1.397;
            this.h382el89 = 0.2;
            this.rlfj6np9 = 0.37;
            // The f suffix rounds 27.22 to single precision before it widens into this double
            // field, so the stored value is about 27.2199993, not 27.22.
            this.ta1w20p3 = 27.22f;
            this.moz4a579 = 0f;
            this.btvtqyzp = 0;
            this.vs5y65yi = 2f;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 1.54;
            this.fj5h112z = 23.1;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -0.669, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 1.4;
            this.h82hq9tq();
        }
    }
}
