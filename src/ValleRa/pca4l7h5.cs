using System;
using System.Collections.Generic;

namespace ValleRa
{
    public static class WeaponCatalog
    {
        public static fzb223xt GetByName(string name)
        {
            WeaponCatalog.EnsureInitialized();
            foreach (fzb223xt a in WeaponCatalog.weapons)
            {
                if (a.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return a;
                }
            }
            return null;
        }

        public static int GetCount()
        {
            WeaponCatalog.EnsureInitialized();
            return WeaponCatalog.weapons.Count;
        }

        public static fzb223xt GetByIndex(int index)
        {
            WeaponCatalog.EnsureInitialized();
            if (index >= 0 && index < WeaponCatalog.weapons.Count)
            {
                return WeaponCatalog.weapons[index];
            }
            return null;
        }

        public static int IndexOf(string name)
        {
            WeaponCatalog.EnsureInitialized();
            int num = 0;
            foreach (fzb223xt a in WeaponCatalog.weapons)
            {
                if (a.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return num;
                }
                num++;
            }
            return -1;
        }

        private static void EnsureInitialized()
        {
            if (!WeaponCatalog.initialized)
            {
                WeaponCatalog.weapons = new List<fzb223xt>();
                WeaponCatalog.weapons.Add(new j53gb1xy());
                WeaponCatalog.weapons.Add(new w1lb0mqi());
                WeaponCatalog.weapons.Add(new a3y7q7fh());
                WeaponCatalog.weapons.Add(new y4z98b29());
                WeaponCatalog.weapons.Add(new eec7n2lb());
                WeaponCatalog.weapons.Add(new ar2vlcxq());
                WeaponCatalog.weapons.Add(new uay7cp4t());
                WeaponCatalog.weapons.Add(new y264o627());
                WeaponCatalog.weapons.Add(new x953xyb1());
                WeaponCatalog.weapons.Add(new z5lym1m6());
                WeaponCatalog.weapons.Add(new q38glj7k());
                WeaponCatalog.weapons.Add(new iut51x52());
                WeaponCatalog.weapons.Add(new q66o755g());
                WeaponCatalog.weapons.Add(new dt81lcpc());
                WeaponCatalog.weapons.Add(new Skyflash());
                WeaponCatalog.weapons.Add(new cq00b704());
                WeaponCatalog.weapons.Add(new jjagy941());
                WeaponCatalog.weapons.Add(new w945g5e9());
                WeaponCatalog.weapons.Add(new d9g2o11b());
                WeaponCatalog.weapons.Add(new qe9dgmvr());
                WeaponCatalog.weapons.Add(new umwz6070());
                WeaponCatalog.weapons.Add(new c7u3191y());
                WeaponCatalog.weapons.Add(new s3898g71());
                WeaponCatalog.weapons.Add(new d358cjie());
                WeaponCatalog.weapons.Add(new td97lp45());
                WeaponCatalog.weapons.Add(new uxp3ie17());
                WeaponCatalog.weapons.Add(new hn283722());
                WeaponCatalog.weapons.Add(new j3n86k70());
                WeaponCatalog.weapons.Add(new k6e9uqtj());
                WeaponCatalog.weapons.Add(new wz9355z4());
                WeaponCatalog.weapons.Add(new k469gv15());
                WeaponCatalog.weapons.Add(new ualmop35());
                WeaponCatalog.weapons.Add(new xf5k75d8());
                WeaponCatalog.weapons.Add(new i64qd3ud());
                WeaponCatalog.weapons.Add(new ge6mb9eq());
                WeaponCatalog.weapons.Add(new fki19ld6());
                WeaponCatalog.weapons.Add(new hs8g239g());
                WeaponCatalog.weapons.Add(new k0wmd3d1());
                WeaponCatalog.weapons.Add(new v8864ay0());
                WeaponCatalog.weapons.Add(new l231hwc6());
                WeaponCatalog.weapons.Add(new k1h486tw());
                WeaponCatalog.weapons.Add(new i11yal7i());
                WeaponCatalog.weapons.Add(new m72v992l());
                WeaponCatalog.weapons.Add(new f065r32v());
                WeaponCatalog.weapons.Add(new iz4r5qt1());
                WeaponCatalog.weapons.Add(new h423oc5y());
                WeaponCatalog.weapons.Add(new rya8671a());
                WeaponCatalog.weapons.Add(new p4z74ft0());
                WeaponCatalog.weapons.Add(new po9n72in());
                WeaponCatalog.weapons.Add(new rn9qsf40());
                WeaponCatalog.weapons.Add(new o4p4lj42());
                WeaponCatalog.weapons.Add(new t94c3btm());
                WeaponCatalog.weapons.Add(new ge505b9c());
                WeaponCatalog.weapons.Add(new ya2ymsni());
                WeaponCatalog.weapons.Add(new io0qxn36());
                WeaponCatalog.weapons.Add(new ta1nv4jf());
                WeaponCatalog.weapons.Add(new ivqjnky9());
                WeaponCatalog.weapons.Add(new kyf7yndl());
                WeaponCatalog.weapons.Add(new qysji417());
                WeaponCatalog.weapons.Add(new t9y2uvw2());
                WeaponCatalog.weapons.Add(new ehnrlg64());
                WeaponCatalog.weapons.Add(new qq126px0());
                WeaponCatalog.weapons.Add(new u9c8799s());
                WeaponCatalog.weapons.Add(new qn5huclg());
                WeaponCatalog.weapons.Add(new nr7h8en2());
                WeaponCatalog.weapons.Add(new m41enq1r());
                WeaponCatalog.weapons.Add(new u18xa396());
                WeaponCatalog.weapons.Add(new xpwwr56u());
                WeaponCatalog.weapons.Add(new raf28a6u());
                WeaponCatalog.weapons.Add(new rtucp85h());
                WeaponCatalog.weapons.Add(new n0m1vs25());
                WeaponCatalog.weapons.Add(new cm260705());
                WeaponCatalog.weapons.Add(new uj09wt8k());
                WeaponCatalog.weapons.Add(new l1rkji75());
                WeaponCatalog.weapons.Add(new vu1sx431());
                WeaponCatalog.weapons.Add(new Shafrir2());
                WeaponCatalog.weapons.Add(new xm6cfre4());
                WeaponCatalog.weapons.Add(new tp2lj5cj());
                WeaponCatalog.weapons.Add(new q14bx2xr());
                WeaponCatalog.weapons.Add(new q42ow992());
                WeaponCatalog.weapons.Add(new d3354z7w());
                WeaponCatalog.weapons.Add(new t117oo42());
                WeaponCatalog.weapons.Add(new v80620n3());
                WeaponCatalog.weapons.Add(new y1z3p35y());
                WeaponCatalog.weapons.Add(new i5ypiehi());
                WeaponCatalog.weapons.Add(new SBU38Hammer());
                WeaponCatalog.weapons.Add(new SBU54Hammer());
                WeaponCatalog.weapons.Add(new SBU64Hammer());
                WeaponCatalog.weapons.Add(new t3h15t1g());
                WeaponCatalog.weapons.Add(new m6i6ouz7());
                WeaponCatalog.weapons.Add(new ql190n4c());
                WeaponCatalog.weapons.Add(new h34bpszq());
                WeaponCatalog.weapons.Add(new j7viqg55());
                WeaponCatalog.weapons.Add(new jz1088bh());
                WeaponCatalog.weapons.Add(new w42u094l());
                WeaponCatalog.weapons.Add(new c3h6ztnd());
                WeaponCatalog.weapons.Add(new qx1ng4kj());
                WeaponCatalog.weapons.Add(new c9fcq0my());
                WeaponCatalog.weapons.Add(new ac636r42());
                WeaponCatalog.weapons.Add(new d3oid36b());
                WeaponCatalog.weapons.Add(new wg7d174t());
                WeaponCatalog.weapons.Add(new SA2CGuideline());
                WeaponCatalog.weapons.Add(new SA2EGuideline());
                WeaponCatalog.weapons.Add(new SA2FGuideline());
                WeaponCatalog.weapons.Add(new SA6Gainful());
                WeaponCatalog.weapons.Add(new SA8Gecko());
                WeaponCatalog.weapons.Add(new SA8BGecko());
                WeaponCatalog.weapons.Add(new x148db59());
                WeaponCatalog.weapons.Add(new x2sfbs4g());
                WeaponCatalog.weapons.Add(new rto0seqt());
                WeaponCatalog.weapons.Add(new ne42hxd8());
                WeaponCatalog.weapons.Add(new bfe1syhh());
                WeaponCatalog.weapons.Add(new pb14hkn4());
                WeaponCatalog.weapons.Add(new khzu6oka());
                WeaponCatalog.weapons.Add(new s90v9dl5());
                WeaponCatalog.weapons.Add(new mq0w5g0w());
                WeaponCatalog.initialized = true;
            }
        }

        private static List<fzb223xt> weapons;

        private static bool initialized = false;
    }
}

namespace ValleRa
{
    /// <summary>
    /// WeaponCatalog under the names its callers use.
    /// </summary>
    public static class pca4l7h5
    {
        /// <summary>GetByName.</summary>
        public static fzb223xt bd558g13(string name)
        {
            return WeaponCatalog.GetByName(name);
        }

        /// <summary>GetCount.</summary>
        public static int tz0nf690()
        {
            return WeaponCatalog.GetCount();
        }

        /// <summary>GetByIndex.</summary>
        public static fzb223xt cvsv677p(int index)
        {
            return WeaponCatalog.GetByIndex(index);
        }

        /// <summary>IndexOf.</summary>
        public static int a8r4ap89(string name)
        {
            return WeaponCatalog.IndexOf(name);
        }
    }
}
