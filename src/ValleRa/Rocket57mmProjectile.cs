/*
 * Assigns literal values to the MissileDefinition fields, then calls h82hq9tq once they are all
 * set.
 */
using System;

namespace ValleRa
{
    public class Rocket57mmProjectile : MissileDefinition
    {
        public Rocket57mmProjectile()
        {
            this.vyqjf91m = "Rocket_57mm";
            this.x6z07926 = "57mm rocket";
            this.u6vt4ewb = 3.99;
            this.gpx4f42r = 0.057;
            this.z2k3w25i = 0.915;
            this.h382el89 = 0.2;
            this.rlfj6np9 = 0.37;
            this.ta1w20p3 = 1.16;
            this.moz4a579 = 0f;
            // 0 here. Like the other Rocket definitions, it assigns none of g9ajlw3l, b89el98z or
            // e6mi8d7z, which keep their values from MissileDefinition's construction.
            this.btvtqyzp = 0;
            this.vs5y65yi = 1f;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 1.1;
            this.fj5h112z = 58.2;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -0.377, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 2.0;
            this.h82hq9tq();
        }
    }
}
