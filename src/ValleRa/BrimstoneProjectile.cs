/*
 * Gives a MissileDefinition a fixed set of literal values through its parameterless constructor,
 * then calls h82hq9tq once all of them are in place.
 */
using System;

namespace ValleRa
{
    public class BrimstoneProjectile : MissileDefinition
    {
        public BrimstoneProjectile()
        {
            // vja186u5 and y75yg55f are not assigned here, so both keep the values they hold after
            // MissileDefinition is constructed. Brimstone2Projectile, by contrast, sets vja186u5.
            this.vyqjf91m = "Brimstone";
            this.x6z07926 = "Brimstone";
            this.u6vt4ewb = 48.5f;
            this.gpx4f42r = 0.178;
            this.z2k3w25i = 1.8;
            this.h382el89 = 0.135;
            this.rlfj6np9 = 2.414;
            this.ta1w20p3 = 57f;
            this.moz4a579 = 0f;
            this.btvtqyzp = 8;
            this.g9ajlw3l = 90;
            this.ll048p2p = 10f;
            this.u7tn7hub = 5f;
            this.p5rgch59 = 90;
            this.vs5y65yi = 0.6;
            this.of7v8jl2 = 45f;
            this.ou72643x = 0.8;
            this.n4vx3936 = 500f;
            this.b89el98z = 20000f;
            this.e6mi8d7z = 29.1;
            this.wx2380m2 = 0f;
            this.xpx6fn2h = 1.94;
            this.fj5h112z = 22f;
            this.rt206gny = 0f;
            // Same vector as Brimstone2Projectile, with only Y nonzero.
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -0.9, 0.0);
            this.xa0dwsgr = true;
            this.u5g69he4 = 1.3119533527696794;
            this.h82hq9tq();
        }
    }
}
