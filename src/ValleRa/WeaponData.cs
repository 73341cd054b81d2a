global using WeaponData = ValleRa.f13gimnr;

namespace ValleRa
{
	using ValleRa.Math;

	/// <summary>
	/// WeaponData is f13gimnr (Device): the gun and store definitions' common base.
	/// These are the members GunData uses under its own names.
	/// </summary>
	public partial class f13gimnr
	{
		/// <summary>DisplayName.</summary>
		public string FullName { get { return DisplayName; } set { DisplayName = value; } }

		/// <summary>Evaluate: the damage of a hit (guns override it).</summary>
		public virtual double GetHitDamage(Vector3D impactVelocity)
		{
			return base.Evaluate(impactVelocity);
		}

		/// <summary>ToScaledValue.</summary>
		protected double GetExplosiveDamage(double explosiveMass)
		{
			return ToScaledValue(explosiveMass);
		}
	}
}
