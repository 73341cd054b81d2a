/*
 * Holds ballistic and damage data for automatic guns and cannons, with one subclass per weapon
 * supplying its figures. Each subclass constructor overwrites the base initializers it needs and
 * then calls ComputeDerivedValues, which turns rate of fire, muzzle velocity, bullet mass and
 * caliber into reload time, tracer interval, drag coefficient and maximum flight time. Bullet
 * reads BulletMass, DragCoefficient, MaxFlightTime and GetMuzzleVelocity at launch. GetHitDamage
 * and GetFirepower weigh kinetic energy against the value from GetExplosiveDamage. Fields a
 * subclass leaves unset keep their initializer values.
 */
using System;

namespace ValleRa
{
	public partial class GunData : WeaponData
	{
		//============================================================
		//	Constants
		//============================================================
		public const double DragFactor = -0.0008711792566885232;
		/// <summary>
		/// Same value as the expiry threshold Bullet compares against the Mach number squared.
		/// </summary>
		public const double MinMachSquared = 0.48999999999999994;
		/// <summary>
		/// Used as BulletMass by Mk15Gun.
		/// </summary>
		public const double APDSMass = 0.1;
		public const double DefaultMuzzleVelocity = 1000.0;
		/// <summary>
		/// ShortRange and LongRange are the distances ComputeDerivedValues divides by muzzle
		/// velocity, for calibers under 20 and for 20 and above.
		/// </summary>
		private const double ShortRange = 2000.0;
		private const double LongRange = 3000.0;
		private const double RandomDamageSpread = 0.5;
		private const double RandomDamageBase = 0.5;

		//============================================================
		//	Preference
		//============================================================

		public double ExplosiveMass;
		public double PenetrationFactor;
		public bool IsTracer;
		public bool IsIncendiary;

		//============================================================
		//	Run-Time
		//============================================================
		public double ReloadTime;
		public double TracerInterval;
		public double MaxFlightTime;
		public double DragCoefficient;
		public double InvMuzzleVelocity;
		/// <summary>
		/// Defaults for every gun; for example, MG151Gun sets no Dispersion and keeps 0.002, and
		/// Mk15Gun sets no RoundMass and keeps 0.052.
		/// </summary>
		public double Caliber = 12.7;
		public double RateOfFire = 600.0;
		public double MuzzleVelocity = 1000.0;
		public double BulletMass = 0.1;
		public double RoundMass = 0.052;
		public double Dispersion = 0.002;
		public string SoundName = "50cal";
		public int TracerFrequency = 4;
		public bool HasTracer = true;
		public string TracerEffect = "bBO";

		protected GunData() : base(false)
		{
		}

		/// <summary>
		/// Reads only fields the subclass has already set, so every subclass calls it last in its
		/// constructor; changing those fields later leaves the derived values stale until it is
		/// called again.
		/// </summary>
		public void ComputeDerivedValues()
		{
			// Same value as DragFactor, scaled by bullet mass and then by 0.6 below. For DShKGun,
			// 0.052 kg gives about -4.53e-5, then about -2.72e-5.
			this.DragCoefficient = -0.0008711792566885232 * this.BulletMass;
			// Seconds per round: 600 per minute gives 0.1 s. A RateOfFire of 0 yields infinity in
			// double arithmetic instead of throwing.
			double num = 60.0 / this.RateOfFire;
			this.ReloadTime = num;
			// With the default TracerFrequency of 4, 0.1 s per round gives one tracer every 0.4 s.
			this.TracerInterval = num * this.TracerFrequency;
			this.InvMuzzleVelocity = 1.0 / this.MuzzleVelocity;
			// The branch is chosen by Caliber alone; Mk15Gun, at 12.75, takes the short branch.
			if (this.Caliber < 20.0)
			{
				// MG131Gun: 2000 / 710 × 1.5 ≈ 4.23 s of flight before the bullet expires.
				this.MaxFlightTime = ShortRange * this.InvMuzzleVelocity;
				this.MaxFlightTime *= 1.5;
			}
			else
			{
				// AZP23Gun: 3000 / 1000 × 1.8 = 5.4 s.
				this.MaxFlightTime = LongRange * this.InvMuzzleVelocity;
				this.MaxFlightTime *= 1.8;
			}
			this.DragCoefficient *= 0.6;
		}

		/// <summary>
		/// Adds a random vector drawn from Dispersion to the given direction and scales the sum by
		/// MuzzleVelocity, so each call gives a fresh spread; the sum is not normalized here, so
		/// the result's length also depends on the direction's length.
		/// </summary>
		public ValleRa.Math.Vector3D GetMuzzleVelocity(ValleRa.Math.Vector3D direction)
		{
			return this.MuzzleVelocity * (direction + ValleRa.Math.Random.GetRandomVector(this.Dispersion));
		}

		public override double GetHitDamage(ValleRa.Math.Vector3D impactVelocity)
		{
			// Kinetic energy at impact: MG131Gun's 0.039 kg at 700 m/s gives 0.5 × 0.039 × 490000
			// = 9555.
			double num = 0.5 * this.BulletMass * impactVelocity.GetSquare();
			if (this.ExplosiveMass > 0.0)
			{
				// The explosive figure is scaled by GetRandom(0.5) plus 0.5, and the larger of
				// kinetic and scaled explosive damage is returned; guns with ExplosiveMass 0 skip
				// this and return kinetic energy only.
				double scale = ValleRa.Math.Random.GetRandom(0.5);
				scale += 0.5;
				double num2 = scale * this.GetExplosiveDamage(this.ExplosiveMass);
				num = System.Math.Max(num, num2);
			}
			return num;
		}

		public static double GetBaseDrag()
		{
			return -6.098254796819663e-05;
		}

		public double GetFirepower()
		{
			double num = this.RateOfFire / 60.0;
			// Uses 0.4·m·v² at muzzle speed, not the 0.5 factor of GetHitDamage.
			double a = 0.4 * this.BulletMass * this.MuzzleVelocity * this.MuzzleVelocity;
			double b = this.GetExplosiveDamage(this.ExplosiveMass);
			// DShKGun: 10 rounds/s × 0.4 × 0.052 × 850² ≈ 150280 when the kinetic term is the
			// larger; × 0.7 / 6000000 ≈ 0.0175.
			double num2 = num * System.Math.Max(a, b);
			return 0.7 * num2 / 6000000.0;
		}
	}

	public class Breda12mmGun : GunData
	{

		public Breda12mmGun()
		{
			this.Name = "12MM_BREDA";
			this.FullName = "12.7mm Breda machine gun";
			this.Caliber = 12.7;
			this.RateOfFire = 575.0;
			this.MuzzleVelocity = 765.0;
			this.BulletMass = 0.034;
			this.ExplosiveMass = 0.0;
			this.RoundMass = 0.107;
			this.Dispersion = 0.003;
			this.SoundName = "50cal";
			this.TracerEffect = "bMO";
			this.ComputeDerivedValues();
		}
	}

	public class DShKGun : GunData
	{

		public DShKGun()
		{
			this.Name = "12MM_DSHK";
			this.FullName = "12.7mm DShK-38 machine gun";
			this.Caliber = 12.7;
			this.RateOfFire = 600.0;
			this.MuzzleVelocity = 850.0;
			this.BulletMass = 0.052;
			this.ExplosiveMass = 0.0;
			this.RoundMass = 0.141;
			this.Dispersion = 0.003;
			this.SoundName = "50cal";
			this.TracerEffect = "bMO";
			this.ComputeDerivedValues();
		}
	}

	public class MG131Gun : GunData
	{

		public MG131Gun()
		{
			this.Name = "13MM_MG131";
			this.FullName = "13mm MG-131 machine gun";
			this.Caliber = 13.0;
			this.RateOfFire = 800.0;
			this.MuzzleVelocity = 710.0;
			this.BulletMass = 0.039;
			this.ExplosiveMass = 0.0;
			this.RoundMass = 0.141;
			this.Dispersion = 0.003;
			this.SoundName = "50cal";
			this.TracerEffect = "bMO";
			this.ComputeDerivedValues();
		}
	}

	public class KPVGun : GunData
	{

		public KPVGun()
		{
			this.Name = "14MM_KPV";
			this.FullName = "14.5mm KPV machine gun";
			this.Caliber = 14.5;
			this.RateOfFire = 600.0;
			this.MuzzleVelocity = 976.0;
			this.BulletMass = 0.064;
			this.ExplosiveMass = 0.0;
			this.RoundMass = 0.2;
			this.Dispersion = 0.003;
			this.SoundName = "50cal";
			this.TracerEffect = "bMO";
			this.ComputeDerivedValues();
		}
	}

	public class HispanoMk2Gun : GunData
	{

		public HispanoMk2Gun()
		{
			this.Name = "20MM_HISPANO2";
			this.FullName = "20mm Hispano Mk.II cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 600.0;
			this.MuzzleVelocity = 880.0;
			this.BulletMass = 0.13;
			this.ExplosiveMass = 0.013;
			this.RoundMass = 0.245;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class HS404Gun : GunData
	{

		public HS404Gun()
		{
			this.Name = "20MM_HS404";
			this.FullName = "20mm H.S.404 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 700.0;
			this.MuzzleVelocity = 880.0;
			this.BulletMass = 0.13;
			this.ExplosiveMass = 0.013;
			this.RoundMass = 0.245;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class HispanoMk5Gun : GunData
	{

		public HispanoMk5Gun()
		{
			this.Name = "20MM_HISPANO5";
			this.FullName = "20mm Hispano Mk.V cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 750.0;
			this.MuzzleVelocity = 850.0;
			this.BulletMass = 0.13;
			this.ExplosiveMass = 0.013;
			this.RoundMass = 0.245;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class M168Gun : GunData
	{

		public M168Gun()
		{
			this.Name = "20MM_M168";
			this.FullName = "20mm M168 Vulcan";
			this.Caliber = 20.0;
			// 3000 rounds per minute gives a ReloadTime of 0.02 s and a tracer every 0.08 s.
			this.RateOfFire = 3000.0;
			this.MuzzleVelocity = 1030.0;
			this.BulletMass = 0.101;
			this.ExplosiveMass = 0.0111;
			this.RoundMass = 0.2648;
			this.Dispersion = 0.0035;
			this.SoundName = "Vulcan";
			this.ComputeDerivedValues();
		}
	}

	public class M2CannonGun : GunData
	{

		public M2CannonGun()
		{
			this.Name = "20MM_M2";
			this.FullName = "20mm M2 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 650.0;
			this.MuzzleVelocity = 880.0;
			this.BulletMass = 0.13;
			this.ExplosiveMass = 0.013;
			this.RoundMass = 0.26;
			this.Dispersion = 0.0025;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class M24Gun : GunData
	{

		public M24Gun()
		{
			this.Name = "20MM_M24";
			this.FullName = "20mm M24 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 800.0;
			this.MuzzleVelocity = 945.0;
			this.BulletMass = 0.102;
			this.ExplosiveMass = 0.01;
			this.RoundMass = 0.26;
			this.Dispersion = 0.0025;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class M3Gun : GunData
	{

		public M3Gun()
		{
			this.Name = "20MM_M3";
			this.FullName = "20mm M3 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 750.0;
			this.MuzzleVelocity = 880.0;
			this.BulletMass = 0.13;
			this.ExplosiveMass = 0.013;
			this.RoundMass = 0.26;
			this.Dispersion = 0.0025;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class M61A1Gun : GunData
	{

		public M61A1Gun()
		{
			this.Name = "20MM_M61A1";
			this.FullName = "20mm M61A1 Vulcan";
			this.Caliber = 20.0;
			this.RateOfFire = 6000.0;
			this.MuzzleVelocity = 1030.0;
			this.BulletMass = 0.101;
			this.ExplosiveMass = 0.0111;
			this.RoundMass = 0.2648;
			this.Dispersion = 0.0035;
			this.SoundName = "Vulcan";
			this.ComputeDerivedValues();
		}
	}

	public class M61A2Gun : GunData
	{

		public M61A2Gun()
		{
			this.Name = "20MM_M61A2";
			this.FullName = "20mm M61A2 Vulcan";
			this.Caliber = 20.0;
			this.RateOfFire = 6600.0;
			this.MuzzleVelocity = 1030.0;
			this.BulletMass = 0.101;
			this.ExplosiveMass = 0.0111;
			this.RoundMass = 0.2648;
			this.Dispersion = 0.0035;
			this.SoundName = "Vulcan";
			this.ComputeDerivedValues();
		}
	}

	public class MG151Gun : GunData
	{

		public MG151Gun()
		{
			this.Name = "20MM_MG151";
			this.FullName = "20mm MG-151/20 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 700.0;
			this.MuzzleVelocity = 800.0;
			this.BulletMass = 0.092;
			this.ExplosiveMass = 0.02;
			this.RoundMass = 0.268;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class Mk15Gun : GunData
	{

		public Mk15Gun()
		{
			this.Name = "20MM_MK15";
			this.FullName = "20mm M61A1 Vulcan APDS Mk149";
			this.Caliber = 12.75;
			this.RateOfFire = 3000.0;
			this.MuzzleVelocity = 1113.0;
			// Bullet mass comes from the APDSMass constant, and RoundMass keeps its default.
			this.BulletMass = APDSMass;
			this.ExplosiveMass = 0.0;
			this.Dispersion = 0.0035;
			this.SoundName = "Vulcan";
			this.ComputeDerivedValues();
		}
	}

	public class Mk16Gun : GunData
	{

		public Mk16Gun()
		{
			this.Name = "20MM_MK16";
			this.FullName = "20mm Mk.16 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 800.0;
			this.MuzzleVelocity = 880.0;
			this.BulletMass = 0.13;
			this.ExplosiveMass = 0.013;
			this.RoundMass = 0.26;
			this.Dispersion = 0.0025;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class Mk11Gun : GunData
	{

		public Mk11Gun()
		{
			this.Name = "20MM_MK11";
			this.FullName = "20mm Mk.11 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 4200.0;
			this.MuzzleVelocity = 1010.0;
			this.BulletMass = 0.11;
			this.ExplosiveMass = 0.011;
			this.RoundMass = 0.3222;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class ShVAKGun : GunData
	{

		public ShVAKGun()
		{
			this.Name = "20MM_SHVAK";
			this.FullName = "20mm ShVAK cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 800.0;
			this.MuzzleVelocity = 790.0;
			this.BulletMass = 0.068;
			this.ExplosiveMass = 0.0067;
			this.RoundMass = 0.268;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class M39Gun : GunData
	{

		public M39Gun()
		{
			this.Name = "20MM_M39";
			this.FullName = "20mm M39 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 1700.0;
			this.MuzzleVelocity = 1030.0;
			this.BulletMass = 0.101;
			this.ExplosiveMass = 0.0111;
			this.RoundMass = 0.318;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class Mk12Gun : GunData
	{

		public Mk12Gun()
		{
			this.Name = "20MM_MK12";
			this.FullName = "20mm Mk.12 cannon";
			this.Caliber = 20.0;
			this.RateOfFire = 1000.0;
			this.MuzzleVelocity = 1010.0;
			this.BulletMass = 0.11;
			this.ExplosiveMass = 0.011;
			this.RoundMass = 0.3222;
			this.Dispersion = 0.0025;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class AM23Gun : GunData
	{

		public AM23Gun()
		{
			this.Name = "23MM_AM23";
			this.FullName = "23mm AM-23 cannon";
			this.Caliber = 23.0;
			this.RateOfFire = 1250.0;
			this.MuzzleVelocity = 715.0;
			this.BulletMass = 0.175;
			this.ExplosiveMass = 0.0189;
			this.RoundMass = 0.35443;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class AZP23Gun : GunData
	{

		public AZP23Gun()
		{
			// This Name is the string ZSU23GroundGun puts in its GunName.
			this.Name = "23MM_AZP23";
			this.FullName = "23mm AZP-23 cannon";
			this.Caliber = 23.0;
			this.RateOfFire = 1000.0;
			this.MuzzleVelocity = 1000.0;
			this.BulletMass = 0.183;
			this.ExplosiveMass = 0.0183;
			this.RoundMass = 0.35443;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class GSh23Gun : GunData
	{

		public GSh23Gun()
		{
			this.Name = "23MM_GSH23";
			this.FullName = "23mm GSh-23 cannon";
			this.Caliber = 23.0;
			this.RateOfFire = 3200.0;
			this.MuzzleVelocity = 715.0;
			this.BulletMass = 0.175;
			this.ExplosiveMass = 0.0189;
			this.RoundMass = 0.35443;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class GSh623Gun : GunData
	{

		public GSh623Gun()
		{
			this.Name = "23MM_GSH623";
			this.FullName = "23mm GSh-6-23 cannon";
			this.Caliber = 23.0;
			// 10000 rounds per minute gives a ReloadTime of 0.006 s.
			this.RateOfFire = 10000.0;
			this.MuzzleVelocity = 715.0;
			this.BulletMass = 0.175;
			this.ExplosiveMass = 0.0189;
			this.RoundMass = 0.35443;
			this.Dispersion = 0.0035;
			this.SoundName = "Vulcan";
			this.ComputeDerivedValues();
		}
	}

	public class NS23Gun : GunData
	{

		public NS23Gun()
		{
			this.Name = "23MM_NS23";
			this.FullName = "23mm NS-23 cannon";
			this.Caliber = 23.0;
			this.RateOfFire = 550.0;
			this.MuzzleVelocity = 690.0;
			this.BulletMass = 0.175;
			this.ExplosiveMass = 0.0189;
			this.RoundMass = 0.35443;
			this.Dispersion = 0.0025;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class ZU23CannonGun : GunData
	{

		public ZU23CannonGun()
		{
			// This Name is the string ZU23GroundGun puts in its GunName.
			this.Name = "23MM_ZU23";
			this.FullName = "23mm ZU-23 cannon";
			this.Caliber = 23.0;
			this.RateOfFire = 800.0;
			this.MuzzleVelocity = 970.0;
			this.BulletMass = 0.183;
			this.ExplosiveMass = 0.018;
			this.RoundMass = 0.35443;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class NR23Gun : GunData
	{

		public NR23Gun()
		{
			this.Name = "23MM_NR23";
			this.FullName = "23mm NR-23 cannon";
			this.Caliber = 23.0;
			this.RateOfFire = 850.0;
			this.MuzzleVelocity = 690.0;
			this.BulletMass = 0.175;
			this.ExplosiveMass = 0.0189;
			this.RoundMass = 0.35443;
			this.SoundName = "Cannon";
			this.ComputeDerivedValues();
		}
	}

	public class GAU12Gun : GunData
	{

		public GAU12Gun()
		{
			this.Name = "25MM_GAU12";
			this.FullName = "25mm GAU-12/U cannon";
			this.Caliber = 25.0;
			this.RateOfFire = 4200.0;
			this.MuzzleVelocity = 1100.0;
			this.BulletMass = 0.18;
			this.ExplosiveMass = 0.030728;
			this.RoundMass = 0.493;
			this.Dispersion = 0.003;
			this.SoundName = "Vulcan";
			this.ComputeDerivedValues();
		}
	}
}

namespace ValleRa
{
	// The gun registry (a1s5q83q) names these guns by their obfuscated class names,
	// in the order of the gun codes in NameCodes (NameCodes.cs).
}
