/*
 * Fills the inherited MissileDefinition fields with literal values and then calls h82hq9tq, so
 * construction needs no arguments.
 */
namespace ValleRa
{
    public class AspideProjectile : MissileDefinition
    {
        public AspideProjectile()
        {
            this.vyqjf91m = "Aspide";
            this.x6z07926 = "Aspide";
            this.vja186u5 = "AIM-7E";
            this.u6vt4ewb = 230f;
            this.gpx4f42r = 0.2;
            this.z2k3w25i = 3.67;
            this.h382el89 = 0.44;
            this.rlfj6np9 = 0.615;
            this.ta1w20p3 = 33f;
            this.moz4a579 = 2f;
            this.btvtqyzp = 5;
            this.g9ajlw3l = 80;
            this.ll048p2p = 15f;
            this.u7tn7hub = 5f;
            this.p5rgch59 = 85;
            this.vs5y65yi = 1f;
            this.of7v8jl2 = 45f;
            this.ou72643x = 0.45;
            this.n4vx3936 = 1500f;
            this.b89el98z = 30000f;
            this.e6mi8d7z = 96.7;
            this.h9pxgs3g = 70;
            // 0.5 is exact in single precision, so the f suffix changes nothing once the value
            // widens into this double field.
            this.wx2380m2 = 0.5f;
            this.xpx6fn2h = 3.27;
            this.fj5h112z = 30f;
            this.rt206gny = 0f;
            this.y75yg55f = 0f;
            // Unlike every other definition here, this constructor never assigns hr0852g5, so it
            // keeps whatever value it holds after MissileDefinition is constructed.
            this.xa0dwsgr = false;
            this.u5g69he4 = 4.0;
            this.h82hq9tq();
        }
    }
}
