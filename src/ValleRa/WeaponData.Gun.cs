namespace ValleRa
{
	using ValleRa.Math;

	/// <summary>
	/// WeaponData (a Device): the gun and store definitions' common base.
	/// These are the members GunData uses under its own names.
	/// </summary>
	public partial class WeaponData
	{
		/// <summary>DisplayName.</summary>
		public string FullName { get { return DisplayName; } set { DisplayName = value; } }

		/// <summary>Evaluate: the damage of a hit (guns override it).</summary>
		public virtual double GetHitDamage(Vector3D impactVelocity)
		{
			// Calls base.Evaluate, which returns 0 in Device, so a weapon that doesn't override
			// this does no damage. A virtual Evaluate would loop back through j0l82561.
			return base.Evaluate(impactVelocity);
		}

		/// <summary>ToScaledValue.</summary>
		protected double GetExplosiveDamage(double explosiveMass)
		{
			// E.g. 0.5 gives 2.3 million (0.5 × 4.6e6).
			return ToScaledValue(explosiveMass);
		}
	}
}
