namespace ValleRa
{
	/// <summary>
	/// The kinds of store that the detail sheet tells apart, by guidance (MissileDefinition.btvtqyzp: 0 unguided, 1-4 infrared,
	/// 5 semi-active radar, 6 active radar, 7 command, 8 TV/IIR, 9 anti-radiation).
	/// </summary>
	public class WeaponUtils
	{
		/// <summary>A guided store.</summary>
		public static bool IsMissile(WeaponData Weapon)
		{
			MissileDefinition store = Weapon as MissileDefinition;
			// False for guns, for other non-missile weapons and for unguided stores (k835c70r).
			return store != null && store.btvtqyzp != MissileDefinition.k835c70r;
		}

		/// <summary>An anti-radiation missile.</summary>
		public static bool IsSEAD(WeaponData Weapon)
		{
			MissileDefinition store = Weapon as MissileDefinition;
			return store != null && store.btvtqyzp == MissileDefinition.j19q6rb9;
		}

		/// <summary>A ground-attack store (iw7rs9bm.r557r32x).</summary>
		public static bool IsAGM(WeaponData Weapon)
		{
			MissileDefinition store = Weapon as MissileDefinition;
			// Unlike IsMissile, an unguided store can pass here; r557r32x alone decides.
			return store != null && iw7rs9bm.r557r32x(store);
		}
	}
}
