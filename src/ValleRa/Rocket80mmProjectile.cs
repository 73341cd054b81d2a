/*
 * Builds a MissileDefinition from literals and calls h82hq9tq last. Its xpx6fn2h, fj5h112z and
 * vector values match Rocket275Projectile's.
 */
using System;

namespace ValleRa
{
    public class Rocket80mmProjectile : MissileDefinition
    {
        public Rocket80mmProjectile()
        {
            this.vyqjf91m = "Rocket_80mm";
            this.x6z07926 = "80mm rocket";
            // Same string that Rocket275Projectile holds in vyqjf91m.
            this.vja186u5 = "Rocket_275";
            this.u6vt4ewb = 11.3;
            this.gpx4f42r = 0.082;
            this.z2k3w25i = 1.57;
            this.h382el89 = 0.2;
            this.rlfj6np9 = 0.37;
            this.ta1w20p3 = 3.6;
            this.moz4a579 = 0f;
            // 0, leaving g9ajlw3l, b89el98z and e6mi8d7z unassigned like the other Rocket
            // definitions.
            this.btvtqyzp = 0;
            this.vs5y65yi = 1f;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 1.2;
            this.fj5h112z = 51f;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -0.51, 0.0);
            this.xa0dwsgr = true;
            this.n4bxd7ku = true;
            this.u5g69he4 = 2.0;
            this.h82hq9tq();
        }
    }
}
