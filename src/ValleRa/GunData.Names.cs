namespace ValleRa
{
	/// <summary>
	/// The gun definition (GunData) under the obfuscated names that the gun classes and their
	/// callers use.
	/// </summary>
	public partial class GunData
	{
		/// <summary>DefaultMuzzleVelocity.</summary>
		public const double t5787yov = DefaultMuzzleVelocity;

		/// <summary>Empty weight of the gun pod, kg (added per pod to the loaded weight).</summary>
		public double r3604o20;

		/// <summary>Armour piercing: the hit is not reduced by the target's armour.</summary>
		public bool crklp64i;

		/// <summary>Hit radius added to the blast radius of the bullet's hit test, m.</summary>
		public int q6sb7v4i;

		/// <summary>Caliber, mm.</summary>
		public double kp7i9edj { get { return Caliber; } set { Caliber = value; } }

		/// <summary>RateOfFire, rounds per minute.</summary>
		public double lu4df4iy { get { return RateOfFire; } set { RateOfFire = value; } }

		/// <summary>MuzzleVelocity, m/s.</summary>
		public double s239776c { get { return MuzzleVelocity; } set { MuzzleVelocity = value; } }

		/// <summary>BulletMass, kg.</summary>
		public double yl61t7x8 { get { return BulletMass; } set { BulletMass = value; } }

		/// <summary>ExplosiveMass, kg.</summary>
		public double ag7fg698 { get { return ExplosiveMass; } set { ExplosiveMass = value; } }

		/// <summary>RoundMass, kg.</summary>
		public double s413hr87 { get { return RoundMass; } set { RoundMass = value; } }

		/// <summary>Dispersion.</summary>
		public double d141g858 { get { return Dispersion; } set { Dispersion = value; } }

		/// <summary>SoundName.</summary>
		public string zl22gfy9 { get { return SoundName; } set { SoundName = value; } }

		/// <summary>TracerEffect.</summary>
		public string efgwb7j4 { get { return TracerEffect; } set { TracerEffect = value; } }

		/// <summary>ReloadTime: the time between two rounds, s.</summary>
		public double mtkh0n42 { get { return ReloadTime; } set { ReloadTime = value; } }

		/// <summary>InvMuzzleVelocity.</summary>
		public double b7aj92h6 { get { return InvMuzzleVelocity; } set { InvMuzzleVelocity = value; } }

		/// <summary>ComputeDerivedValues.</summary>
		public void sq01f34s()
		{
			// The alias setters do not trigger this recomputation, so call it after changing
			// lu4df4iy, s239776c, yl61t7x8 or kp7i9edj. Each derived value is assigned afresh from
			// the inputs, so repeated calls give the same result.
			ComputeDerivedValues();
		}

		/// <summary>GetFirepower.</summary>
		public double sd9v6882()
		{
			// The score scales with rate of fire and with the larger of the kinetic and explosive
			// terms. See GetFirepower for a worked value.
			return GetFirepower();
		}
	}
}
