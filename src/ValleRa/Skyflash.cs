/*
 * Supplies one catalog entry by assigning constants to inherited MissileDefinition fields and then
 * calling h82hq9tq, which comes after them so it sees them all.
 */
namespace ValleRa
{
    public class Skyflash : MissileDefinition
    {
        public Skyflash()
        {
            // The key and the x6z07926 string are equal here, so a caller passing either one finds
            // the entry.
            this.vyqjf91m = "Skyflash";
            this.x6z07926 = "Skyflash";
            this.u6vt4ewb = 192.8;
            this.gpx4f42r = 0.20;
            this.z2k3w25i = 3.67;
            this.h382el89 = 0.44;
            this.rlfj6np9 = 0.615;
            this.ta1w20p3 = 39.50;
            this.moz4a579 = 2.0;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 80;
            this.ll048p2p = 15.0;
            this.u7tn7hub = 5.0;
            this.p5rgch59 = 85;
            this.vs5y65yi = 1.0;
            this.of7v8jl2 = 45.0;
            this.ou72643x = 0.45;
            this.n4vx3936 = 1500.0;
            this.b89el98z = 45000.0;
            this.e6mi8d7z = 96.7;
            this.h9pxgs3g = 70;
            this.wx2380m2 = 0.50;
            this.xpx6fn2h = 3.27;
            this.fj5h112z = 30.0;
            this.rt206gny = 0.0;
            this.y75yg55f = 0.0;
            // hr0852g5, hr376597 and vja186u5 are not set, so they keep their MissileDefinition
            // values.
            this.xa0dwsgr = false;
            this.u5g69he4 = 4.0;
            this.h82hq9tq();
        }
    }
}
