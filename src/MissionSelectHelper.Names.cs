using ValleRa;

// The roster (MissionSelectHelper) creates its aircraft under these names: names of files whose class is
// called otherwise, or names of the obfuscated build. Each stands for the definition it is, found by the
// order of the roster, which follows the NameCodes list (NameCodes.cs), and by the constructor it is called with.

/// <summary>
/// AD4 (AD_4)
/// </summary>
public class j8xs12g8 : AD_4
{
}

/// <summary>
/// A-4B (A_4B)
/// </summary>
public class mm5767e7 : A_4B
{
}

/// <summary>
/// A-4C (A_4C)
/// </summary>
public class r57mm8t0 : A_4C
{
}

/// <summary>
/// A-4E (A_4E_62_A_4E_70)
/// </summary>
public class k122bv87 : A_4E_62_A_4E_70
{
}

/// <summary>
/// A-4E_65 (A_4E_65)
/// </summary>
public class og23dy5v : A_4E_65
{
}

/// <summary>
/// A-4F (A_4F)
/// </summary>
public class aw9ha9kq : A_4F
{
}

/// <summary>
/// A-4F_74 (A4F74)
/// </summary>
public class q5141zdo : A4F74
{
}

/// <summary>
/// A-4M (A4M71)
/// </summary>
public class z7b4t136 : A4M71
{
}

/// <summary>
/// A-4M_74 (A4M74)
/// </summary>
public class h1914kvi : A4M74
{
}

/// <summary>
/// A-4M_77 (A4M77)
/// </summary>
public class eyvh430m : A4M77
{
}

/// <summary>
/// A-4M_85 (A4M85)
/// </summary>
public class gvp01od7 : A4M85
{
	public gvp01od7(int variant) : base(variant)
	{
	}
}

/// <summary>
/// A-6A (A6A)
/// </summary>
public class p515w870 : A6A
{
}

/// <summary>
/// A-6E (A6E)
/// </summary>
public class ejnn192b : A6E
{
}

/// <summary>
/// A-6E_79 (A6E_79)
/// </summary>
public class w8058rx4 : A6E_79
{
}

/// <summary>
/// A-7A (A7A)
/// </summary>
public class qz7c081p : A7A
{
}

/// <summary>
/// A-7B (A7B)
/// </summary>
public class kan4s652 : A7B
{
}

/// <summary>
/// A-7C (A7C)
/// </summary>
public class g4f046w3 : A7C
{
}

/// <summary>
/// F-104C_atg (F104CAtg)
/// </summary>
public class fv5v57lg : F104CAtg
{
}

/// <summary>
/// F-104C_66_atg (F104C66Atg)
/// </summary>
public class k757rifr : F104C66Atg
{
}

/// <summary>
/// CF-104_atg (CF104_atg)
/// </summary>
public class i1el1okq : CF104_atg
{
}

/// <summary>
/// CF-104_72_atg (CF104_72_atg)
/// </summary>
public class z2n326o3 : CF104_72_atg
{
}

/// <summary>
/// CF-104_76_atg (CF104_76_atg)
/// </summary>
public class v8lcs0rd : CF104_76_atg
{
}

/// <summary>
/// F-104G_atg (F104GAtg)
/// </summary>
public class yal7dvy5 : F104GAtg
{
}

/// <summary>
/// F-104S_atg (F104SAtg)
/// </summary>
public class gj253id0 : F104SAtg
{
}

/// <summary>
/// F-4B_atg (F4B_ATG)
/// </summary>
public class ulsk49s4 : F4B_ATG
{
}

/// <summary>
/// F-4B_65_atg (F4B_65_ATG)
/// </summary>
public class k62sgs4i : F4B_65_ATG
{
}

/// <summary>
/// F-4B_67_atg (F4B_67_ATG)
/// </summary>
public class f5013e10 : F4B_67_ATG
{
}

/// <summary>
/// F-4C_atg (F4C_ATG)
/// </summary>
public class u48iy1sa : F4C_ATG
{
}

/// <summary>
/// F-4D_atg (F4D_ATG)
/// </summary>
public class t5719293 : F4D_ATG
{
}

/// <summary>
/// F-4D_67_atg (F4D_67_ATG)
/// </summary>
public class m90b62o3 : F4D_67_ATG
{
}

/// <summary>
/// F-4F_atg (F4FAttack)
/// </summary>
public class r2unqlwl : F4FAttack
{
}

/// <summary>
/// F-4F_80_atg (F4F80Attack)
/// </summary>
public class t762d9y1 : F4F80Attack
{
}

/// <summary>
/// F-4J_atg (F4JAttack)
/// </summary>
public class yw491520 : F4JAttack
{
}

/// <summary>
/// F-4K_atg (F4KAtg)
/// </summary>
public class mmjxawu0 : F4KAtg
{
}

/// <summary>
/// F-4K_75_atg (F4K75Atg)
/// </summary>
public class x5s51et7 : F4K75Atg
{
}

/// <summary>
/// F-4M_atg (PhantomF4MAttack)
/// </summary>
public class e88hlry3 : PhantomF4MAttack
{
}

/// <summary>
/// F-4M_75_atg (F4M75Atg)
/// </summary>
public class q219a526 : F4M75Atg
{
}

/// <summary>
/// F-4M_80_atg (PhantomF4M1980Attack)
/// </summary>
public class q6z1n69w : PhantomF4M1980Attack
{
}

/// <summary>
/// F-4N_atg (PhantomF4NAttack)
/// </summary>
public class iy9jl968 : PhantomF4NAttack
{
}

/// <summary>
/// F-4S_atg (PhantomF4SAttack)
/// </summary>
public class o6014v2s : PhantomF4SAttack
{
}

/// <summary>
/// CF-5A_atg (CF5A_atg)
/// </summary>
public class s5ilpp75 : CF5A_atg
{
}

/// <summary>
/// F-16A_atg (F16AAtg)
/// </summary>
public class iw5algo4 : F16AAtg
{
	public iw5algo4(int variant) : base(variant)
	{
	}
}

/// <summary>
/// F-16A_82_atg (F16A82Atg)
/// </summary>
public class jlx565v7 : F16A82Atg
{
	public jlx565v7(int variant) : base(variant)
	{
	}
}

/// <summary>
/// F-16C_atg (F16CAtg)
/// </summary>
public class wosmy6mr : F16CAtg
{
	public wosmy6mr(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Vampire5_atg1 (Vampire5Attack)
/// </summary>
public class r1xki52t : Vampire5Attack
{
}

/// <summary>
/// Vampire9_atg1 (Vampire9Attack)
/// </summary>
public class enp9u638 : Vampire9Attack
{
}

/// <summary>
/// Hunter6_atg (Hunter6Atg)
/// </summary>
public class e95p27sj : Hunter6Atg
{
}

/// <summary>
/// Hunter9_atg (Hunter9Atg)
/// </summary>
public class hifm01r0 : Hunter9Atg
{
}

/// <summary>
/// AV-8A_atg (AV_8A_AG)
/// </summary>
public class w638gk45 : AV_8A_AG
{
}

/// <summary>
/// Harrier3_atg (Harrier3Atg)
/// </summary>
public class n02uc2yh : Harrier3Atg
{
}

/// <summary>
/// AV-8B_atg (AV_8B_AG)
/// </summary>
public class cv434955 : AV_8B_AG
{
	public cv434955(int variant) : base(variant)
	{
	}
}

/// <summary>
/// AV-8Bp_atg (AV_8B_N_AG)
/// </summary>
public class bkkp0a43 : AV_8B_N_AG
{
	public bkkp0a43(int variant) : base(variant)
	{
	}
}

/// <summary>
/// SuperMystereB2_atg (SuperMystereB2Attack)
/// </summary>
public class izytd63l : SuperMystereB2Attack
{
}

/// <summary>
/// VautourIIA (VautourIIA)
/// </summary>
public class r2f76oxz : VautourIIA
{
}

/// <summary>
/// Jaguar1_atg (Jaguar1Atg)
/// </summary>
public class korpm6z5 : Jaguar1Atg
{
}

/// <summary>
/// Jaguar1_78_atg (Jaguar178Atg)
/// </summary>
public class t1ke0x4u : Jaguar178Atg
{
}

/// <summary>
/// Jaguar1A_atg (Jaguar1AAtg)
/// </summary>
public class osmg027l : Jaguar1AAtg
{
	public osmg027l(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Jaguar1A_90_atg (Jaguar1A90Atg)
/// </summary>
public class xl9nom87 : Jaguar1A90Atg
{
	public xl9nom87(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Jaguar3A_atg (e595bx70)
/// </summary>
public class e773ot5m : e595bx70
{
	public e773ot5m(int variant) : base(variant)
	{
	}
}

/// <summary>
/// MiG-21S_atg (MiG21SAttack)
/// </summary>
public class x5j1zj45 : MiG21SAttack
{
}

/// <summary>
/// MiG-21SM_atg (MiG21SMAttack)
/// </summary>
public class or15t02w : MiG21SMAttack
{
}

/// <summary>
/// MiG-21bis_atg (MiG21BisAttack)
/// </summary>
public class qj530ct1 : MiG21BisAttack
{
}

/// <summary>
/// MiG-23M_atg (MiG23M_atg)
/// </summary>
public class xtqpgr38 : MiG23M_atg
{
}

/// <summary>
/// MiG-23MF_atg (MiG23MF_atg)
/// </summary>
public class i5g3u046 : MiG23MF_atg
{
}

/// <summary>
/// MiG-23BN (MiG23BN)
/// </summary>
public class l2977x55 : MiG23BN
{
}

/// <summary>
/// MiG-23ML_atg (MiG23ML_atg)
/// </summary>
public class frnh92lq : MiG23ML_atg
{
}

/// <summary>
/// MiG-23MLA_atg (MiG23MLA_atg)
/// </summary>
public class ad9uzj31 : MiG23MLA_atg
{
}

/// <summary>
/// MiG-23MLD_atg (MiG23MLD_atg)
/// </summary>
public class ha97yt3a : MiG23MLD_atg
{
}

/// <summary>
/// Su-25_86 (Su25Frogfoot86)
/// </summary>
public class z1y42syr : Su25Frogfoot86
{
	public z1y42syr(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Su-25_89 (Su25Frogfoot89)
/// </summary>
public class ja38tuvs : Su25Frogfoot89
{
	public ja38tuvs(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Su-27SM_atg (Su27SMAtg)
/// </summary>
public class g30bma8h : Su27SMAtg
{
	public g30bma8h(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Su-27SM3_atg (Su27SM3Atg)
/// </summary>
public class v768z45l : Su27SM3Atg
{
	public v768z45l(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Su-30M2_atg (Su30M2Atg)
/// </summary>
public class yd5er146 : Su30M2Atg
{
	public yd5er146(int variant) : base(variant)
	{
	}
}

/// <summary>
/// Yak-36M_atg (Yak36MAttack)
/// </summary>
public class s0440x0t : Yak36MAttack
{
}

/// <summary>
/// F-4C (F4C)
/// </summary>
public class tx3i20qo : F4C
{
	public tx3i20qo(bool option) : base(option)
	{
	}
}

/// <summary>
/// F-4D (F4D)
/// </summary>
public class w852d7t3 : F4D
{
	public w852d7t3(bool option) : base(option)
	{
	}
}

/// <summary>
/// F-16A (F16A)
/// </summary>
public class df356j18 : F16A
{
	public df356j18(bool option) : base(option)
	{
	}
}

/// <summary>
/// F-16A_82 (F16A82)
/// </summary>
public class i4pdht6h : F16A82
{
	public i4pdht6h(bool option) : base(option)
	{
	}
}

/// <summary>
/// F-16C (F16C)
/// </summary>
public class z7c4g6m1 : F16C
{
	public z7c4g6m1(bool option) : base(option)
	{
	}
}

/// <summary>
/// MiG-21S (MiG21S)
/// </summary>
public class h5u40ih2 : MiG21S
{
	public h5u40ih2(bool option) : base(option)
	{
	}
}

/// <summary>
/// MiG-21SM (MiG21SM)
/// </summary>
public class y589s7t7 : MiG21SM
{
	public y589s7t7(bool option) : base(option)
	{
	}
}

/// <summary>
/// MiG-21bis (MiG21Bis)
/// </summary>
public class t85094m7 : MiG21Bis
{
	public t85094m7(bool option) : base(option)
	{
	}
}

/// <summary>
/// MiG-23M (MiG23M)
/// </summary>
public class a67le02q : MiG23M
{
	public a67le02q(bool option) : base(option)
	{
	}
}

/// <summary>
/// MiG-23ML (MiG23ML)
/// </summary>
public class oq2u42dx : MiG23ML
{
	public oq2u42dx(bool option) : base(option)
	{
	}
}

/// <summary>
/// MiG-23MLA (MiG23MLA)
/// </summary>
public class l561na98 : MiG23MLA
{
	public l561na98(bool option) : base(option)
	{
	}
}
