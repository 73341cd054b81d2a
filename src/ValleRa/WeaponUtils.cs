namespace ValleRa
{
	/// <summary>
	/// The kinds of store that the detail sheet tells apart, by guidance (fzb223xt.btvtqyzp: 0 unguided, 1-4 infrared,
	/// 5 semi-active radar, 6 active radar, 7 command, 8 TV/IIR, 9 anti-radiation).
	/// </summary>
	public class WeaponUtils
	{
		/// <summary>A guided store.</summary>
		public static bool IsMissile(WeaponData Weapon)
		{
			fzb223xt store = Weapon as fzb223xt;
			return store != null && store.btvtqyzp != fzb223xt.k835c70r;
		}

		/// <summary>An anti-radiation missile.</summary>
		public static bool IsSEAD(WeaponData Weapon)
		{
			fzb223xt store = Weapon as fzb223xt;
			return store != null && store.btvtqyzp == fzb223xt.j19q6rb9;
		}

		/// <summary>A ground-attack store (iw7rs9bm.r557r32x).</summary>
		public static bool IsAGM(WeaponData Weapon)
		{
			fzb223xt store = Weapon as fzb223xt;
			return store != null && iw7rs9bm.r557r32x(store);
		}
	}
}
