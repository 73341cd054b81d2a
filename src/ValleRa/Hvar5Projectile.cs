/*
 * Builds a MissileDefinition from constants and calls h82hq9tq last. Fields it never assigns, such
 * as g9ajlw3l and b89el98z, keep their values from MissileDefinition's construction.
 */
using System;

namespace ValleRa
{
    public class Hvar5Projectile : MissileDefinition
    {
        public Hvar5Projectile()
        {
            this.vyqjf91m = "HVAR_5";
            this.x6z07926 = "5\" rocket";
            this.u6vt4ewb = 63.5f;
            this.gpx4f42r = 0.127;
            this.z2k3w25i = 2.28;
            this.h382el89 = 0.2;
            this.rlfj6np9 = 0.37;
            this.ta1w20p3 = 20f;
            this.moz4a579 = 0f;
            // Set to 0, as in RP3Projectile and the four Rocket definitions, none of which assign
            // g9ajlw3l either.
            this.btvtqyzp = 0;
            this.vs5y65yi = 1.5f;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 1.46;
            this.fj5h112z = 39.1;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -0.816, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 2f;
            this.h82hq9tq();
        }
    }
}
