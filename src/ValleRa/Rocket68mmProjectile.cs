/*
 * Loads a MissileDefinition with constants and calls h82hq9tq last.
 */
using System;

namespace ValleRa
{
    public class Rocket68mmProjectile : MissileDefinition
    {
        public Rocket68mmProjectile()
        {
            this.vyqjf91m = "Rocket_68mm";
            this.x6z07926 = "68mm rocket";
            // 5.25 is exact in single precision, so this double field holds exactly 5.25.
            this.u6vt4ewb = 5.25f;
            this.gpx4f42r = 0.068;
            this.z2k3w25i = 0.942;
            this.h382el89 = 0.2;
            this.rlfj6np9 = 0.37;
            this.ta1w20p3 = 1.8;
            this.moz4a579 = 0f;
            // 0, and g9ajlw3l, b89el98z and e6mi8d7z stay unassigned, as in the other Rocket
            // definitions.
            this.btvtqyzp = 0;
            this.vs5y65yi = 1f;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 0.8;
            this.fj5h112z = 74.1;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -0.43, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 2.0;
            this.h82hq9tq();
        }
    }
}
