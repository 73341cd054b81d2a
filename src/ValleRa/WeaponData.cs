/*
 * Device holds a weapon definition's name, display name, primary flag and a lazily cached global
 * index that spans two registries, pca4l7h5 first and a1s5q83q after it. WeaponData derives from
 * it, adds aliases and routes Evaluate through j0l82561 to GetHitDamage, which by default falls
 * back to Device's zero.
 */
namespace ValleRa
{
	using ValleRa.Math;
	using System;

	public class Device
	{
		public readonly bool IsPrimaryType;
		public string Name;
		public string DisplayName;
		/// <summary>
		/// -1 means not yet resolved; GetIndex looks it up again on each call while it stays -1.
		/// </summary>
		public int CachedIndex = -1;

		protected Device(bool isPrimaryType)
		{
			IsPrimaryType = isPrimaryType;
		}

		public static Device FindByName(string name)
		{
			if (!String.IsNullOrEmpty(name))
			{
				// pca4l7h5 is searched first, so a name in both registries yields its
				// MissileDefinition.
				MissileDefinition f223xt = pca4l7h5.bd558g13(name);
				if (f223xt != null) return f223xt;
				GunData b1886m = a1s5q83q.tq60r113(name);
				if (b1886m != null) return b1886m;
			}
			return null;
		}

		public static Device GetByIndex(int globalIndex)
		{
			int index = globalIndex;
			if (index >= 0)
			{
				int count = pca4l7h5.tz0nf690();
				if (index < count) return pca4l7h5.cvsv677p(index);
				// Global indices past pca4l7h5's count map into a1s5q83q: with a count of 10,
				// index 12 becomes 2.
				index -= count;

				return a1s5q83q.plt183h9(index);
			}
			return null;
		}

		public int GetIndex()
		{
			if (CachedIndex == -1) LookupIndex();
			return CachedIndex;
		}

		public virtual double Evaluate(Vector3D position)
		{
			return 0.0;
		}

		protected double ToScaledValue(double value)
		{
			// For example, 0.5 becomes 2,300,000.
			return value * 4.6 * 1000000.0;
		}

		private int LookupIndex()
		{
			CachedIndex = pca4l7h5.a8r4ap89(this.Name);
			if (CachedIndex == -1)
			{
				CachedIndex = a1s5q83q.a8r4ap89(this.Name);
				// Offsets by pca4l7h5's count, the inverse of GetByIndex.
				if (CachedIndex != -1) CachedIndex += pca4l7h5.tz0nf690();
			}
			return CachedIndex;
		}
	}
}

namespace ValleRa
{
	using ValleRa.Math;

	/// <summary>
	/// Device under the name the weapon definitions and their callers use.
	/// </summary>
	public partial class WeaponData : Device
	{
		protected WeaponData(bool isPrimaryType) : base(isPrimaryType)
		{
		}

		/// <summary>Name.</summary>
		public string vyqjf91m { get { return Name; } set { Name = value; } }

		/// <summary>DisplayName.</summary>
		public string x6z07926 { get { return DisplayName; } set { DisplayName = value; } }

		/// <summary>IsPrimaryType: true for stores, false for guns.</summary>
		public bool w74169oe { get { return IsPrimaryType; } }

		/// <summary>FindByName.</summary>
		public static WeaponData ybhbem2k(string name)
		{
			// A null result casts to null.
			return (WeaponData)FindByName(name);
		}

		public override double Evaluate(Vector3D position)
		{
			return j0l82561(position);
		}

		/// <summary>Evaluate: the damage at a point (stores override it).</summary>
		public virtual double j0l82561(Vector3D position)
		{
			return GetHitDamage(position);
		}

		/// <summary>ToScaledValue.</summary>
		protected double j58uvko4(double value)
		{
			return ToScaledValue(value);
		}
	}
}
