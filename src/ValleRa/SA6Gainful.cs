/*
 * Builds one catalog entry by writing constants into fields inherited from MissileDefinition and
 * calling h82hq9tq once they are all in place. WeaponCatalog finds it under the key "SA-6", while
 * the longer x6z07926 string plays no part in lookup.
 */
using System;

namespace ValleRa
{
    public class SA6Gainful : MissileDefinition
    {
        public SA6Gainful()
        {
            this.vyqjf91m = "SA-6";
            // vja186u5 is not assigned here, unlike in the SA-2 and SA-8B entries, so it keeps
            // whatever MissileDefinition gives it.
            this.x6z07926 = "SA-6A Gainful";
            this.u6vt4ewb = 599.0;
            this.gpx4f42r = 0.31;
            this.z2k3w25i = 5.8;
            this.h382el89 = 0.24;
            this.rlfj6np9 = 0.627;
            this.ta1w20p3 = 56.0;
            this.moz4a579 = 10.0;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 80;
            this.ll048p2p = 14.0;
            this.u7tn7hub = 2.0;
            this.vs5y65yi = 2.0;
            this.of7v8jl2 = 80.0;
            this.n4vx3936 = 4000.0;
            this.b89el98z = 24000.0;
            this.e6mi8d7z = 33.8;
            this.h9pxgs3g = 60;
            this.xpx6fn2h = 4.13;
            this.fj5h112z = 25.0;
            this.rt206gny = 5.9;
            this.y75yg55f = 1.987;
            this.hr0852g5 = new ValleRa.Math.Vector3D(0.0, -2.9, 0.0);
            this.hr376597 = true;
            this.u5g69he4 = 2.8;
            this.h82hq9tq();
        }
    }
}
