/*
 * MissileDefinition holds one missile's settable figures, and h82hq9tq derives the rest from them:
 * the cross-section fl2gf35e, the cosine i19dsg72, the blast radius r6as7ej7, of2bnshp, a score
 * qb2uz99h and, for every btvtqyzp but 0, the flight time e6mi8d7z. Call h82hq9tq once, after the
 * fields are set: it multiplies fj5h112z by 9.80665 in place, so a second call would scale it
 * again. The speed of sound and air density at 10000 m are static, shared by all instances and
 * loaded on first use.
 */
using ValleRa.Environment;
using ValleRa.Math;

namespace ValleRa
{

	public partial class MissileDefinition : WeaponData
	{
		/// <summary>
		/// The byte constants 0 to 9 are the values of btvtqyzp that GetTypeWeight switches on.
		/// </summary>
		public const byte k835c70r = 0;

		public const byte ow05g2wc = 1;

		public const byte wa94iy15 = 2;
		public const byte zkn8ml3d = 3;
		public const byte na5may46 = 4;
		public const byte wi720k4r = 5;
		public const byte cg37a67k = 6;

		public const byte a56b42bc = 7;
		public const byte ravw691h = 8;
		public const byte j19q6rb9 = 9;

		public string vja186u5;

		public double u6vt4ewb = 71.220001;

		public double gpx4f42r = 0.127;

		public double z2k3w25i = 2.83;
		
		public double h382el89 = 0.677;

		public double rlfj6np9 = 2.31;
		
		public double ta1w20p3 = 4.5;
		
		public double moz4a579 = 0.25;
		
		public double wx2380m2;
		
		public double rt206gny;
		
		public double y75yg55f;
		
		public byte btvtqyzp = 1;
		
		public bool xa0dwsgr;
		
		public bool hr376597;
		
		public bool u5yw15lr;
		
		public bool n4bxd7ku;
		
		public bool z847xs71;
		
		public int g9ajlw3l = 65;
		
		public int p5rgch59 = 70;
		
		public double ll048p2p = 14d;
		
		public double u7tn7hub = 2d;
		
		public double vs5y65yi = 0.5d;
		
		public double of7v8jl2 = 25d;
		
		public double ou72643x = 0.5d;
		
		public double n4vx3936 = 400d;
		
		public double b89el98z = 4800d;
		
		public double e6mi8d7z = 60d;
		
		public int h9pxgs3g = 10;

		public double xpx6fn2h = 2.2d;
		
		public double fj5h112z = 25.5d;
		
		public Vector3D hr0852g5 = new Vector3D(0.0, -1.456, 0.0);
		
		public double u5g69he4 = 4.0;
		
		public double fl2gf35e;
		
		public double i19dsg72;
		
		public double r6as7ej7;
		
		public double of2bnshp;
		
		public double qb2uz99h;

		/// <summary>
		/// Protected, so instances come only from subclasses.
		/// </summary>
		protected MissileDefinition() : base(true)
		{
		}

		/// <summary>
		/// Zero means the atmosphere values are not loaded yet; InitAtmosphere tests it.
		/// </summary>
		private static double speedOfSound = 0.0;
		
		private static double airDensity;

		/// <summary>
		/// The order matters: fj5h112z is turned into m/s² before of2bnshp and ComputeFlightTime
		/// read it, and ComputeScore comes last so it sees the final values.
		/// </summary>
		public void h82hq9tq()
		{
			double radius = this.gpx4f42r * 0.5;
			this.fl2gf35e = Math.Angle.pi * radius * radius;
			this.fj5h112z *= 9.80665;
			this.i19dsg72 = System.Math.Cos(this.of7v8jl2 * Math.Angle.deg2Rad);
			// Default 4.5 gives 4.5*42000*1000/5000 = 37800, whose fourth root is about 13.94;
			// zero or negative ta1w20p3 gives 0.
			this.r6as7ej7 = this.ta1w20p3 > 0.0 ? System.Math.Pow(this.ta1w20p3 * 42000.0 * 1000.0 / 5000.0, 0.25) : 0.0;
			
			if (btvtqyzp == 0)
			{
				r6as7ej7 = r6as7ej7 * 2.0;
			}
		
			if (iw7rs9bm.r557r32x(this))
			{
				moz4a579 = 0.0;
			}
			// Time to cover z2k3w25i from rest at acceleration fj5h112z: the defaults give
			// sqrt(5.66/250.07), about 0.15 s.
			this.of2bnshp = System.Math.Sqrt(2.0 * this.z2k3w25i / this.fj5h112z);
			
			if (this.xa0dwsgr)
			{
				this.wx2380m2 = 0.0;
			}

			if (btvtqyzp != 0)
			{
				ComputeFlightTime();
			}

			ComputeScore();
		}

		public override double j0l82561(Vector3D point)
		{
			// j58uvko4 of ta1w20p3 is scaled by Random.GetRandom(0.6) plus 0.4, then by 0.02.
			double random = Random.GetRandom(RandomSpread) + RandomBase;
			return j58uvko4(ta1w20p3) * random * 0.02;
		}

		private void ComputeScore()
		{
			// Each input is mapped onto 0..1 and clamped, e.g. ll048p2p 14 gives (14-10)/50 =
			// 0.08.
			double rangeScore = Normalize(b89el98z, 4800.0, 80000.0);
			double longRangeScore = Normalize(b89el98z, 4800.0, 180000.0);
			double proximityScore = NormalizeInverse(n4vx3936, 100.0, 2000.0);
			double spanScore = Normalize(ll048p2p, 10.0, 60.0);
			double typeScore = Normalize(GetTypeWeight(), 0.0, 6.0);
			double levelScore = Normalize(g9ajlw3l, 45.0, 100.0);
			double machScore = Normalize(u5g69he4, 1.5, 4.5);
			double angleScore = Normalize(of7v8jl2, 10.0, 60.0);
			double ratioScore = Normalize(ou72643x, 0.25, 1.0);
			double chargeScore = Normalize(ta1w20p3, 0.0, 20.0);
			
			double total = 50.0 * rangeScore + 10.0 * longRangeScore + 2.0 * proximityScore + 20.0 * spanScore + 30.0 * typeScore + 40.0 * levelScore + 5.0 * machScore + 10.0 * angleScore + 10.0 * ratioScore + 10.0 * chargeScore;
			// The weights sum to 187, so the score tops out near 6.23.
			this.qb2uz99h = total / 30.0;
		}

		private double GetTypeWeight()
		{
			double weight = 0.0;
			switch (this.btvtqyzp)
			{
				case 0:
					break;
				case 1:
					weight = 1.0;
					break;
				case 2:
					weight = 2.0;
					break;
				case 3:
				case 5:
					weight = 4.0;
					break;
				case 4:
					weight = 5.0;
					break;
				case 6:
					weight = 6.0;
					break;
				case 7:
					weight = 1.0;
					break;
				case 8:
				case 9:
					weight = 2.0;
					break;
			}

			return weight;
		}

		private double Normalize(double value, double min, double max)
		{
			if (value > max)
			{
				return 1.0;
			}
			if (value < min)
			{
				return 0.0;
			}
			return (value - min) / (max - min);
		}

		/// <summary>
		/// Lower values score higher: n4vx3936 400 gives 1-300/1900, about 0.84.
		/// </summary>
		private double NormalizeInverse(double value, double min, double max)
		{
			if (value < min)
			{
				return 1.0;
			}
			if (value > max)
			{
				return 0.0;
			}
			return 1.0 - (value - min) / (max - min);
		}

		private static void InitAtmosphere()
		{
			if (MissileDefinition.speedOfSound <= 0.0)
			{
				MissileDefinition.speedOfSound = Atmosphere.GetSpeedOfSound(10000.0);
				MissileDefinition.airDensity = Atmosphere.GetDensity(10000.0);
			}
		}
		
		private const double RandomSpread = 0.6;
		private const double RandomBase = 0.4;
		private const double ReferenceAltitude = 10000.0;
		private const double MaxAcceleration = 313.8128;
		private void ComputeFlightTime()
		{
			InitAtmosphere();
			// If the boost cannot reach u5g69he4 Mach, the acceleration is raised to fit xpx6fn2h,
			// or, above MaxAcceleration, held there while the burn time is lengthened.
			double targetSpeed = this.u5g69he4 * MissileDefinition.speedOfSound;
			double burnoutSpeed = this.fj5h112z * this.xpx6fn2h;
			if (burnoutSpeed < targetSpeed)
			{
				double requiredAcceleration = targetSpeed / this.xpx6fn2h;
				if (requiredAcceleration < MaxAcceleration)
				{
					this.fj5h112z = requiredAcceleration;
				}
				else
				{
					double requiredBurnTime = targetSpeed / MaxAcceleration;
					this.fj5h112z = MaxAcceleration;
					this.xpx6fn2h = requiredBurnTime;
				}
			}
			// Distance is ½at² during the boost plus rt206gny seconds at burnout speed.
			double velocity = this.fj5h112z * this.xpx6fn2h;
			double mach = velocity / MissileDefinition.speedOfSound;
			double distance = 0.5 * this.fj5h112z * this.xpx6fn2h * this.xpx6fn2h;
			double time = this.xpx6fn2h;
			if (this.rt206gny > 0.0)
			{
				distance += this.rt206gny * velocity;
				time += this.rt206gny;
			}
			
			// The coast drops speed 0.2 Mach a step, holding the drag deceleration at the step's
			// start speed; it ends at zero speed or when b89el98z would be passed.
			double machStep = 0.2;
			double speedStep = machStep * MissileDefinition.speedOfSound;
			bool done = false;
			do
			{
				double dragArea = this.fl2gf35e * f6u6uq7r.rcm55t1a(10000.0, mach, this);
				double dragForce = 0.5 * airDensity * velocity * velocity * dragArea;
				double deceleration = dragForce / this.u6vt4ewb;
				double nextVelocity = velocity - speedStep;
				if (nextVelocity <= 0.0)
				{
					nextVelocity = 0.0;
					done = true;
				}
				double stepTime = (velocity - nextVelocity) / deceleration;
				double stepDistance = stepTime * velocity - 0.5 * deceleration * stepTime * stepTime;
				if (stepDistance + distance > this.b89el98z)
				{
					bool reached = false;
					double remaining = this.b89el98z - distance;
					double root1 = 0.0;
					double root2 = 0.0;
					// Solves ½d·t² − v·t + remaining = 0 for the time to cover the last stretch,
					// taking a positive root inside the step; failing that, the whole step counts.
					if (Misc.Quadratic(0.5 * deceleration, -velocity, remaining, out root1, out root2))
					{
						if (root1 < root2 && root1 > 0.0 && root1 < stepTime)
						{
							reached = true;
							time += root1;
						}
						else if (root2 > 0.0 && root2 < stepTime)
						{
							reached = true;
							time += root2;
						}
					}
					if (!reached)
					{
						time += stepTime;
					}
					done = true;
				}
				else
				{
					distance += stepDistance;
					time += stepTime;
					mach -= machStep;
					velocity = nextVelocity;
				}
			} while (!done);

			double factor = 1.1;
			if (this.z847xs71)
			{
				if (this.btvtqyzp == 6)
				{
					factor = 1.2;
				}
			}
			// The launch delay wx2380m2 is added, then the total is raised 10%, or 20% for type 6
			// with z847xs71 set.
			this.e6mi8d7z = factor * (time + this.wx2380m2);
		}
	}
}
