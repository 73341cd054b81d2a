/*
 * Derives an aircraft type's flight, weight, weapon and sensor figures from its raw fields, and
 * scores it to produce a cost. s26cx4f4 builds default lookup tables. z97v5tp2 then runs once to
 * turn the raw coefficients into working units and derive speeds, control terms and limits.
 * l48z7j1a repeats only the steps that depend on loadout. Both setup paths end in eg8wt840, which
 * combines four 0–100 ratings into egxm6gao and c6eu8304. The lookups pca4l7h5.bd558g13 and
 * a1s5q83q.tq60r113 resolve store and gun names, which are held in parallel name/count/position
 * arrays.
 */
using System;
using ValleRa.Environment;
using ValleRa.Math;
namespace ValleRa
{
	public partial class AircraftType : u1197ex3
	{
		/// <summary>
		/// RatingAltitude and RatingMach give the single flight condition used by the climb and
		/// sustained-turn ratings, so different types are compared at the same point.
		/// </summary>
		private const double RatingAltitude = 3000.0;
		private const double RatingMach = 0.6;
		public bool w9o5ef07;
		public int c29za9hj;
		public bool s6r6p6tp;
		public string s8b8205r;
		public bool q41brd93;
		public bool yl51ks39;
		public bool zt159m4d;
		public bool tu82j2rp;
		public bool v42go208;
		public double i7u197z6;
		public string hj4820gu;
		public bool ro31v71p;
		public double cewt4ou1;
		public double p89hq55q;
		public bool sssd6fk5;
		public double qcignz69;
		public double nbyigvtr;
		public double b6xk7y6t;
		public double m0940tn8;
		public bool s9n1509u;
		public bool n511pl4u;
		public bool f1q705sq;
		public bool vcechw35;
		public bool p0mp7tx1;
		public bool opi4s13d;
		public bool zx5sc4oz = false;
		public bool jw584oeu;
		public double c54v95fv;
		public double uti9697r;
		public double ec747z2c;
		public double sod85zl8;
		public double ca0k58i7;
		public double r8lc387u;
		/// <summary>
		/// When this is non-null, thrust comes from its o7029511 rather than from the thrust
		/// tables, a different lift coefficient is used in k62f865x, and the sensor range is
		/// reduced by a fifth.
		/// </summary>
		public AircraftType.xxv1k88e vf9htr79;
		public double fopq9a98;
		public double b540517l;
		public bool bu95yk3y = true;
		public int wa1b1v7q = 1;
		public bool c6729364 = true;
		public double he5pui85 = 1.0;
		public double g605l1zr = 15.0;
		public string zata875b = "TODO";
		public double z30qcb1s = 2.0;
		public double qzfjtkg0 = 1.0;
		public double g90g0f75 = 1.0;
		public double s6ez2087 = 0.8;
		public double iy42w682 = 20.0;
		public double kz1s43f5 = 4.0;
		public double u6gg61o8 = 14058.9;
		public double eis4v7kn = 14058.9;
		public double k476psbn = 131911.9;
		public double a7bc92r2 = 26991.7;
		public double z9h739y0 = 150776.1;
		public double v0841a62 = 49.24;
		public double z7q8kjgf = 11.79;
		public double fe1c96fk = 4.89;
		public double bx3qi928 = 8.5;
		public double vib415n6 = 391.18;
		public double hgm65956 = 2.145;
		public double bz3hv6ow = 0.98;
		public double x5rg5839 = 17617.4;
		public double q79928iu = 3.0667;
		public double r0woeqkg = 0.0159;
		public double o6zflzr3 = -13.685;
		public double xw1dte8r = -1.263;
		public double b23w402q = -0.72;
		public double p8219wey = -0.0467;
		public double n23cp5l8 = -0.181;
		public double qq373n7n = 0.5;
		public double pnh5m62g = 0.133;
		public double u6414h5l = -0.012;
		public double mw08l9bb = -0.6737;
		public double f14vv8c9 = 0.6;
		public double w18mf0k5 = 0.2;
		public double dlv52w2o = 0.5;
		public double sy6vzg0w = 2.0;
		public double l5oxt2u5 = 4.0;
		public double cez2326i = 0.2;
		public double qswic38w = 0.2;
		public double cl3v62d3 = 10.0;
		public double r4im22i9 = 100.0;
		public double lk2762l7 = 200.0;
		public bool j9164xrl = true;
		public double gnqqa159 = 0.7;
		public double q47x15ar = 44482.2;
		public double d20sgjj3 = 1.0;
		public bool u3e333w4 = true;
		public double jh44dx59 = 0.0084;
		public double d5vg5058 = 0.0492;
		public double q4as4189 = -0.043;
		public double x53jah63 = 1.0;
		public bool j9ecd25u = true;
		public string j852qetk = string.Empty;
		public double j9w9zj56 = 1.0;
		/// <summary>
		/// NormalizeViewOffset rescales this to length 10; its default already points 10 units
		/// along negative z.
		/// </summary>
		public Vector3D dc1rb396 = new Vector3D(0.0, 0.0, -10.0);
		public int qyf194r5 = 1;
		public double t59l7v83 = 1.0;
		public double kqpz7ltc = 1.0;
		public double u08123kp = 180.0;
		public double mo55yn90 = 1000.0;
		/// <summary>
		/// z97v5tp2 overwrites this default with a value derived from q79928iu and o0fi7356, then
		/// multiplies it by v0841a62.
		/// </summary>
		public double ji2hb9ge = 0.012;
		public Table1D k958kly2;
		public Table1D dohq5x42;
		public Table1D bl7i5f38;
		public Table1D v4vwk39n;
		public Table1D m67fu56b;
		public Table1D r7y7k55s;
		public Table1D u44n9482;
		public Table1D ue842w53;
		public Table1D strat005;
		public string[] nca458y5;
		public int[] o420678x;
		public Vector3D[] i2trl4yd;
		public Angles3D[] g5yjt8xa;
		public bool r41enbtq;
		public int cyf9nds8;
		public int[] r4c4763m;
		public float x3i6l661;
		public float wej9oocm;
		public float n6ym12bp;
		public bool[] jqj8liz4;
		public bool i75l8mcb;
		public string[] m30pt6bp;
		public Vector3D[] x0xx564k;
		public string[] t1476ma0;
		public int[] nouh0rv0;
		public Vector3D[] t8v54ea1;
		public int[] sfv37f88;
		public int thm4500b;
		public bool q7sz2xee;
		public float galc949u;
		public float r2vrp681;
		public Vector3D[] d341mh1m;
		public string uct3z70m;
		public int vm1vu162;
		public double ebl7eigx;
		public double oub5v74f;
		public bool tgw8k0vg;
		public bool h6ff2284;
		public int qn916v55;
		public int yu79l45l;
		public double q02p6x0n;
		public bool l27mlo9y;
		public double h7w8kc5l;
		public double mbzkzt8b;
		public int qc22upk8;
		/// <summary>
		/// z97v5tp2 sets this to -w18mf0k5 * fe1c96fk; n8h1c20r reads it as its margin term.
		/// </summary>
		public double xbg47mzc = -1.0;
		public Vector3D qf3b757h;
		public bool w60y2h0w;
		public TablePair sj6829k7;
		public TablePair s527hnqo;
		public Vector3D w3p02u07;
		public Vector3D[] r5urwj9y;
		public bool kj78n291;
		public double naek1649;
		public double a52u3udx;
		public double h8kceg15;
		public double izs6k2yl;
		public double x8y95l78;
		public double x6lq3n9r;
		public double t7q7s6id;
		public double o0fi7356;
		public Vector3D b2x973f5;
		public double hef2wezt;
		public double fzsbxfsm;
		public double xx249vxa;
		public double rl1qvsy6;
		public double iv15lux0;
		public double w92pmpm7;
		public double glvdx4pz = 1.0;
		public int vw079wcr;
		public int ov5376y9;
		public int rp7eu7b4;
		public int zs6kv04g;
		/// <summary>
		/// Written by eg8wt840 as max(1, 100 / cost), rounded to two decimals.
		/// </summary>
		public double c6eu8304 = 1.0;
		/// <summary>
		/// Protected, so instances come only from derived types; it passes the fixed
		/// u1197ex3.u13v0x2a.ltdq7312 value to the base.
		/// </summary>
		protected AircraftType() : base(u1197ex3.u13v0x2a.ltdq7312)
		{
		}
		public double y5s49m70()
		{
			// Sum of u6gg61o8 and h7w8kc5l; d2up8vw0 divides it by v0841a62 for the loading score.
			return this.u6gg61o8 + this.h7w8kc5l;
		}
		public double q1ku9o24()
		{
			// Loaded weight izs6k2yl with all of eis4v7kn removed; it is only meaningful after
			// ComputeLoadedWeight has run.
			return this.izs6k2yl - this.eis4v7kn;
		}
		public double fki8a908()
		{
			// u6gg61o8 plus a quarter of eis4v7kn; the speed refresh and the n511pl4u scaling are
			// based on this weight.
			return this.u6gg61o8 + 0.25 * this.eis4v7kn;
		}
		/// <summary>
		/// Must run before the ratings, because GetExcessThrustRatio and GetSustainedTurnRate
		/// interpolate k958kly2, u44n9482 and the thrust tables without null checks. Every table
		/// except the thrust ones defaults to a factor of 1.0, so it has no effect until it is
		/// filled.
		/// </summary>
		public void s26cx4f4()
		{
			// The thrust tables are only needed when vf9htr79 is null. m67fu56b exists only if
			// j9164xrl is set, which matches the branch in the thrust lookups.
			if (this.vf9htr79 == null)
			{
				if (this.j9164xrl)
				{
					this.m67fu56b = new Table1D
					{
						defaultValue = this.ca0k58i7
					};
				}
				this.r7y7k55s = new Table1D
				{
					defaultValue = this.q47x15ar
				};
			}
			this.u44n9482 = new Table1D
			{
				defaultValue = 1.0
			};
			this.k958kly2 = new Table1D
			{
				defaultValue = 1.0
			};
			this.dohq5x42 = new Table1D
			{
				defaultValue = 1.0
			};
			this.bl7i5f38 = new Table1D
			{
				defaultValue = 1.0
			};
			this.v4vwk39n = new Table1D
			{
				defaultValue = 1.0
			};
		}
		/// <summary>
		/// The unit conversions below multiply fields in place and are not repeatable: a second
		/// call would scale every coefficient again and double dlv52w2o again. Re-runs should use
		/// l48z7j1a instead.
		/// </summary>
		public void z97v5tp2()
		{
			this.qq373n7n = Misc.Clamp<double>(-0.1, 0.1, this.qq373n7n);
			this.pnh5m62g = Misc.Clamp<double>(0.04, 0.1, this.pnh5m62g);
			// A zero, negative or too-high value falls back to the upper bound, for example
			// bz3hv6ow 1.2 with hgm65956 0.9 becomes 0.9.
			if (this.bz3hv6ow <= 0.0 || this.bz3hv6ow > this.hgm65956)
			{
				this.bz3hv6ow = this.hgm65956;
			}
			if (this.uti9697r <= 0.0 || this.uti9697r > this.x5rg5839)
			{
				this.uti9697r = this.x5rg5839;
			}
			this.ValidateServiceYears();
			this.ComputeLoadedWeight();
			// These three lines use the raw q79928iu and v0841a62 before the scaling below. With
			// the defaults, 11.79² / 49.24 ≈ 2.82 goes into h8kceg15, and then o0fi7356 = 1 / (pi
			// · 0.6 · 2.82) ≈ 0.188.
			this.h8kceg15 = this.z7q8kjgf * this.z7q8kjgf / this.v0841a62;
			this.o0fi7356 = 1.0 / (Math.Angle.pi * (double)this.f14vv8c9 * this.h8kceg15);
			this.ji2hb9ge = (double)this.q79928iu * (double)this.q79928iu * this.o0fi7356;
			this.xbg47mzc = -this.w18mf0k5 * this.fe1c96fk;
			if (this.ec747z2c < 0.0)
			{
				this.ec747z2c = 0.0;
			}
			// From here, each coefficient is multiplied by v0841a62, and moment terms also by
			// fe1c96fk or z7q8kjgf (squared with a half where shown). Later code relies on this.
			// For example, k62f865x divides r0woeqkg by v0841a62 again to undo the scaling.
			this.ec747z2c *= this.v0841a62;
			this.q79928iu *= this.v0841a62;
			this.r0woeqkg *= this.v0841a62;
			this.ji2hb9ge *= this.v0841a62;
			this.o6zflzr3 *= this.v0841a62 * this.fe1c96fk * this.fe1c96fk * 0.5;
			this.xw1dte8r *= this.v0841a62 * this.fe1c96fk * this.fe1c96fk * 0.5;
			this.b23w402q *= this.v0841a62;
			this.p8219wey *= this.v0841a62 * this.z7q8kjgf;
			this.n23cp5l8 *= this.v0841a62 * this.z7q8kjgf * this.z7q8kjgf * 0.5;
			this.qq373n7n *= this.v0841a62 * this.z7q8kjgf * this.z7q8kjgf * 0.5;
			this.pnh5m62g *= this.v0841a62 * this.z7q8kjgf;
			this.u6414h5l *= this.v0841a62 * this.z7q8kjgf * this.z7q8kjgf * 0.5;
			this.mw08l9bb *= this.v0841a62 * this.z7q8kjgf * this.z7q8kjgf * 0.5;
			// cl3v62d3 must be in radians for the lift term ec747z2c + q79928iu · cl3v62d3 used by
			// the speed functions.
			this.cl3v62d3 *= Math.Angle.deg2Rad;
			this.sod85zl8 *= Math.Angle.deg2Rad;
			this.fopq9a98 *= this.v0841a62 * this.fe1c96fk;
			this.jh44dx59 *= this.v0841a62 * this.z7q8kjgf;
			this.d5vg5058 *= this.v0841a62;
			this.q4as4189 *= this.v0841a62 * this.z7q8kjgf;
			double speedOfSoundHigh = Atmosphere.GetSpeedOfSound(12000.0);
			// Target speed at 12000 m from the Mach limit and the square-root density ratio.
			// fzsbxfsm holds the missing speed per metre of altitude, and stays unchanged when
			// vib415n6 already reaches the target.
			double maxSpeedHigh = speedOfSoundHigh * this.hgm65956 * Atmosphere.GetSqrtDensityRatio(12000.0);
			if (this.vib415n6 < maxSpeedHigh)
			{
				this.fzsbxfsm = (maxSpeedHigh - this.vib415n6) / 12000.0;
			}
			double speedLimit = 0.9 * Atmosphere.GetSpeedOfSound(0.0);
			double weight = this.izs6k2yl;
			// The speed needed to pull bx3qi928 at loaded weight, capped at 0.9 of sea-level sound
			// speed. nbyigvtr is raised so it is never below this speed.
			this.t7q7s6id = this.a5w63ptn(weight);
			if (this.t7q7s6id > speedLimit)
			{
				this.t7q7s6id = speedLimit;
			}
			if (this.nbyigvtr < this.t7q7s6id)
			{
				this.nbyigvtr = this.t7q7s6id;
			}
			double speed = this.t7q7s6id;
			double loadFactor = this.bx3qi928;
			// A positive qcignz69 replaces both the load factor and the speed used to set the
			// pitch term. n8h1c20r then gets 10% extra load.
			if (this.qcignz69 > 0.0)
			{
				loadFactor = this.qcignz69;
				speed = this.pv63s454(weight, this.qcignz69);
			}
			this.n8h1c20r(weight, speed, 1.1 * loadFactor);
			// Only filled when unset: supersonic types (hgm65956 ≥ 1.2) take bx3qi928, and others
			// are capped at 6.5.
			if (this.b6xk7y6t <= 0.0)
			{
				if (this.hgm65956 >= 1.2)
				{
					this.b6xk7y6t = this.bx3qi928;
				}
				else
				{
					this.b6xk7y6t = System.Math.Min(this.bx3qi928, 6.5);
				}
			}
			// Pitch rate in degrees per second implied by the current terms. If it is above 120,
			// o6zflzr3 grows in proportion: a rate of 180 multiplies it by 1.5, which brings it
			// back to 120.
			double pitchRate = this.fopq9a98 * this.t7q7s6id / this.o6zflzr3 * Math.Angle.rad2Deg;
			if (pitchRate > 120.0)
			{
				this.o6zflzr3 *= pitchRate / 120.0;
			}
			this.o6zflzr3 *= this.z30qcb1s;
			if (this.lk2762l7 > speedLimit)
			{
				this.lk2762l7 = speedLimit;
			}
			// This replaces the jh44dx59 scaled above with a value from r4im22i9, n23cp5l8 and
			// lk2762l7; lk2762l7 has just been capped at the same sea-level speed limit.
			this.jh44dx59 = -this.r4im22i9 * this.n23cp5l8 * Math.Angle.deg2Rad * 0.5 / this.lk2762l7;
			double maxDeflection = 0.2617993877991494;
			double deflectionRate = 4.0 * Math.Angle.deg2Rad;
			double referenceSpeed = 51.4444;
			// A negative bound. mw08l9bb is lowered to it when it is higher, so it ends up at
			// least this negative.
			double dampingLimit = -0.5 * ((double)this.pnh5m62g * maxDeflection) * referenceSpeed / deflectionRate;
			if (dampingLimit < this.mw08l9bb)
			{
				this.mw08l9bb = dampingLimit;
			}
			// d5vg5058 and q4as4189 are replaced here by products with the fixed deflection, then
			// both are scaled by g90g0f75.
			this.d5vg5058 = -this.b23w402q * maxDeflection;
			this.q4as4189 = -0.8 * (double)this.pnh5m62g * maxDeflection;
			this.d5vg5058 *= this.g90g0f75;
			this.q4as4189 *= this.g90g0f75;
			// The same ±0.1 bound as the first clamp, now in scaled units: the factor matches the
			// one applied to qq373n7n above.
			double limit = 0.1 * this.v0841a62 * this.z7q8kjgf * this.z7q8kjgf * 0.5;
			this.qq373n7n = Misc.Clamp<double>(-limit, limit, this.qq373n7n);
			this.elo5aihj();
			this.dlv52w2o *= 2.0;
			if (this.j9164xrl)
			{
				this.gnqqa159 = 0.65;
			}
			else
			{
				this.gnqqa159 = 0.75;
			}
			// Sets b2x973f5 from k476psbn, a7bc92r2 and z9h739y0, each times its own factor and
			// the weight ratio fki8a908() / u6gg61o8. With x53jah63 = 1 and eis4v7kn = 0 that
			// ratio is 1.
			if (this.n511pl4u)
			{
				double scale = this.x53jah63 * this.fki8a908() / this.u6gg61o8;
				this.b2x973f5.x = scale * this.k476psbn * 0.95;
				this.b2x973f5.y = scale * this.a7bc92r2 * 2.38;
				this.b2x973f5.z = scale * this.z9h739y0 * 0.8;
			}
			// The tail from z4kl336a onward is the same as l48z7j1a, except that
			// ComputeBoundingRadius also runs here.
			this.ComputeBoundingRadius();
			this.z4kl336a();
			this.ComputeGunData();
			this.ComputeSensorRange();
			this.sy1t08h6();
			this.erp5ypgx();
			this.NormalizeViewOffset();
			this.eg8wt840();
			// eg8wt840 left t7q7s6id at the speed for the q1ku9o24 weight that the ratings need.
			// It is replaced here with the speed for the fki8a908 weight.
			this.t7q7s6id = this.a5w63ptn(this.fki8a908());
		}
		/// <summary>
		/// Recomputes weight, size, guns, sensors, speeds, signature, view offset and ratings
		/// without touching the already-scaled coefficients, so it can run after each loadout
		/// change.
		/// </summary>
		public void l48z7j1a()
		{
			this.ValidateServiceYears();
			this.ComputeLoadedWeight();
			this.z4kl336a();
			this.ComputeGunData();
			this.ComputeSensorRange();
			this.sy1t08h6();
			this.erp5ypgx();
			this.NormalizeViewOffset();
			this.eg8wt840();
			this.t7q7s6id = this.a5w63ptn(this.fki8a908());
		}
		private void ValidateServiceYears()
		{
			// Keeps uw0oe8z6 from preceding pec09tgt: for example 1950 against 1955 becomes 1959.
			if (this.uw0oe8z6 < this.pec09tgt)
			{
				this.uw0oe8z6 = this.pec09tgt + 4;
			}
		}
		private void ComputeLoadedWeight()
		{
			// The base total adds 90 per wa1b1v7q. Stores then add each found type's u6vt4ewb
			// times the count at the same index in o420678x, so the two arrays must line up.
			// Unknown names add nothing.
			this.izs6k2yl = this.u6gg61o8 + this.eis4v7kn + 90.0 * (double)this.wa1b1v7q + this.h7w8kc5l + this.ebl7eigx;
			if (this.nca458y5 != null)
			{
				for (int i = 0; i < this.nca458y5.Length; i++)
				{
					MissileDefinition store = pca4l7h5.bd558g13(this.nca458y5[i]);
					if (store != null)
					{
						this.izs6k2yl += (double)store.u6vt4ewb * (double)this.o420678x[i];
					}
				}
			}
			int gunTypeCount = this.i1m301k3();
			if (gunTypeCount > 0)
			{
				GunData gun = a1s5q83q.tq60r113(this.t1476ma0[0]);
				if (gun != null)
				{
					// When q7sz2xee is set, only the first gun type counts: it adds r3604o20 once
					// per entry in t8v54ea1, or once when that array is null.
					if (this.q7sz2xee)
					{
						int gunCount = 1;
						if (this.t8v54ea1 != null)
						{
							gunCount = this.t8v54ea1.Length;
						}
						this.izs6k2yl += (double)gun.r3604o20 * (double)gunCount;
						return;
					}
					// Without sfv37f88, the total thm4500b is weighed with the first gun type's
					// s413hr87.
					if (this.sfv37f88 == null)
					{
						this.izs6k2yl += (double)gun.s413hr87 * (double)this.thm4500b;
						return;
					}
					// sfv37f88 is a flat list with one entry per gun, ordered type by type.
					// ammoIndex moves on even when a gun name is not found, so later entries stay
					// aligned. For example, counts {2,1} read entries 0 and 1 for type 0 and entry
					// 2 for type 1.
					int ammoIndex = 0;
					for (int j = 0; j < gunTypeCount; j++)
					{
						gun = a1s5q83q.tq60r113(this.t1476ma0[j]);
						for (int k = 0; k < this.nouh0rv0[j]; k++)
						{
							if (gun != null)
							{
								this.izs6k2yl += (double)gun.s413hr87 * (double)this.sfv37f88[ammoIndex];
							}
							ammoIndex++;
						}
					}
				}
			}
		}
		private void ComputeGunData()
		{
			// hef2wezt gets lu4df4iy / 60 per gun, summed over all guns.
			this.hef2wezt = 0.0;
			int gunTypeCount = this.i1m301k3();
			if (gunTypeCount > 0)
			{
				// With one gun type, thm4500b keeps its existing value; only the rate is computed,
				// as nouh0rv0[0] · lu4df4iy / 60.
				if (this.t1476ma0.Length == 1)
				{
					GunData gun = a1s5q83q.tq60r113(this.t1476ma0[0]);
					this.hef2wezt = (gun != null) ? (double)this.nouh0rv0[0] * gun.lu4df4iy / 60.0 : 0.0;
				}
				else
				{
					// With several types and per-gun ammunition, thm4500b is rebuilt as the sum of
					// sfv37f88 over guns whose type was found.
					if (this.sfv37f88 != null)
					{
						this.thm4500b = 0;
					}
					int typeCount = this.i1m301k3();
					if (typeCount > 0)
					{
						int ammoIndex = 0;
						for (int i = 0; i < typeCount; i++)
						{
							GunData gun = a1s5q83q.tq60r113(this.t1476ma0[i]);
							for (int j = 0; j < this.nouh0rv0[i]; j++)
							{
								if (gun != null)
								{
									if (this.sfv37f88 != null)
									{
										this.thm4500b += this.sfv37f88[ammoIndex];
									}
									this.hef2wezt += gun.lu4df4iy / 60.0;
								}
								ammoIndex++;
							}
						}
					}
				}
			}
			else
			{
				this.thm4500b = 0;
			}
		}
		private void ComputeBoundingRadius()
		{
			// Starts from the current ea2zvv71, so this can only enlarge the radius. It takes the
			// largest squared length among half of z7q8kjgf, the store and gun positions, w3p02u07
			// and r5urwj9y, and takes one square root at the end.
			double maxSquare = this.ea2zvv71 * this.ea2zvv71;
			double square = (double)this.z7q8kjgf * 0.5 * ((double)this.z7q8kjgf * 0.5);
			if (square > maxSquare)
			{
				maxSquare = square;
			}
			if (this.i2trl4yd != null)
			{
				for (int i = 0; i < this.i2trl4yd.Length; i++)
				{
					square = this.i2trl4yd[i].GetSquare();
					if (square > maxSquare)
					{
						maxSquare = square;
					}
				}
			}
			if (this.t8v54ea1 != null)
			{
				for (int j = 0; j < this.t8v54ea1.Length; j++)
				{
					square = this.t8v54ea1[j].GetSquare();
					if (square > maxSquare)
					{
						maxSquare = square;
					}
				}
			}
			square = this.w3p02u07.GetSquare();
			if (square > maxSquare)
			{
				maxSquare = square;
			}
			if (this.r5urwj9y != null && this.r5urwj9y.Length > 0)
			{
				for (int k = 0; k < this.r5urwj9y.Length; k++)
				{
					square = this.r5urwj9y[k].GetSquare();
					if (square > maxSquare)
					{
						maxSquare = square;
					}
				}
			}
			if (maxSquare > 0.0)
			{
				this.ea2zvv71 = System.Math.Sqrt(maxSquare);
			}
			this.c54v95fv = System.Math.Abs(this.c54v95fv);
		}
		/// <summary>
		/// Only has an effect when vf9htr79 is set. area is pi/4 · diameter², and wi561m4o = 0.87 ·
		/// o7029511^(2/3) · (2.45 · area)^(1/3).
		/// </summary>
		public void pwhy2190(double diameter)
		{
			if (this.vf9htr79 != null)
			{
				double area = 0.7853981633974483 * diameter * diameter;
				this.vf9htr79.wi561m4o = 0.87 * (System.Math.Pow(this.vf9htr79.o7029511, 0.6667) * System.Math.Pow(2.45 * area, 0.3333));
			}
		}
		private void ComputeSensorRange()
		{
			// The range starts at 2500 and rises to the best store range. Stores with btvtqyzp 1
			// or 2 are capped at 4000, all stores at 14000, and a store with 2 or fewer carried
			// counts for three quarters. For example, 6000 with type 1 and count 2 gives 3000.
			double range = 2500.0;
			if (this.nca458y5 != null)
			{
				for (int i = 0; i < this.nca458y5.Length; i++)
				{
					MissileDefinition store = pca4l7h5.bd558g13(this.nca458y5[i]);
					if (store != null)
					{
						double storeRange = store.b89el98z;
						if (store.btvtqyzp == 1 || store.btvtqyzp == 2)
						{
							if (storeRange > 4000.0)
							{
								storeRange = 4000.0;
							}
						}
						if (storeRange > 14000.0)
						{
							storeRange = 14000.0;
						}
						if (this.o420678x != null && this.o420678x[i] <= 2)
						{
							storeRange *= 0.75;
						}
						if (storeRange > range)
						{
							range = storeRange;
						}
					}
				}
			}
			// oub5v74f above 4000 becomes the ceiling; otherwise the range is capped at 4000. The
			// scaling for vf9htr79 comes after the clamp, so 3000 becomes 2400.
			if (this.oub5v74f > 4000.0)
			{
				if (range > this.oub5v74f)
				{
					range = this.oub5v74f;
				}
			}
			else if (range > 4000.0)
			{
				range = 4000.0;
			}
			this.mo55yn90 = Misc.Clamp<double>(2500.0, 14000.0, range);
			if (this.vf9htr79 != null)
			{
				this.mo55yn90 *= 0.800000011920929;
			}
		}
		/// <summary>
		/// Clears the store names, counts, positions and angles together so that the parallel
		/// arrays never disagree.
		/// </summary>
		protected void bykk8gs2()
		{
			this.nca458y5 = null;
			this.o420678x = null;
			this.i2trl4yd = null;
			this.g5yjt8xa = null;
		}
		/// <summary>
		/// Clears the d341mh1m group and its weight contribution ebl7eigx, which
		/// ComputeLoadedWeight adds.
		/// </summary>
		protected void nxro246n()
		{
			this.d341mh1m = null;
			this.uct3z70m = null;
			this.vm1vu162 = 0;
			this.ebl7eigx = 0.0;
		}
		/// <summary>
		/// Clears the gun arrays, mode and ammunition total together; after this, i1m301k3 returns
		/// 0.
		/// </summary>
		protected void n9v4qzm7()
		{
			this.t1476ma0 = null;
			this.nouh0rv0 = null;
			this.q7sz2xee = false;
			this.t8v54ea1 = null;
			this.thm4500b = 0;
		}
		protected void erp5ypgx()
		{
			// A missing mbzkzt8b defaults to 0.005 · v0841a62². glvdx4pz is its fourth root
			// relative to 5. With the default area of 49.24 this gives about 12.1, and then about
			// 1.25; a value of exactly 5 gives 1.0.
			if (this.mbzkzt8b <= 0.0)
			{
				this.mbzkzt8b = this.v0841a62 * this.v0841a62 * 0.005;
			}
			this.glvdx4pz = System.Math.Pow(this.mbzkzt8b / 5.0, 0.25);
		}
		private void NormalizeViewOffset()
		{
			// A near-zero offset gets z = -10 before normalising, so the division stays defined.
			// The result always has length 10: (3,4,0) becomes (6,8,0).
			if (this.dc1rb396.GetMagnitude() < 1.0)
			{
				this.dc1rb396.z = -10.0;
			}
			this.dc1rb396.Normalize();
			this.dc1rb396 *= 10.0;
		}
		/// <summary>
		/// Both speeds use the q1ku9o24 weight, which leaves out eis4v7kn entirely.
		/// </summary>
		protected void sy1t08h6()
		{
			double weight = this.q1ku9o24();
			this.x8y95l78 = this.b6bl4m68(weight);
			this.x6lq3n9r = this.k62f865x(weight);
		}
		public double b6bl4m68(double weight)
		{
			double density = Atmosphere.GetDensity(0.0);
			double force = weight * 9.80665;
			// At sea level, this is the speed at which the lift term at angle cl3v62d3 carries the
			// weight. The coefficients are already multiplied by area, so no separate area factor
			// appears.
			double pressure = force / (this.ec747z2c + (double)this.q79928iu * this.cl3v62d3);
			return System.Math.Sqrt(2.0 * pressure / density);
		}
		public double k62f865x(double weight)
		{
			double density = Atmosphere.GetDensity(0.0);
			double speedOfSound = Atmosphere.GetSpeedOfSound(0.0);
			double force = weight * 9.80665;
			// Undoes the area scaling from z97v5tp2. The lift coefficient is sqrt(r0woeqkg / (3 ·
			// o0fi7356)) for the table-thrust branch, or sqrt(r0woeqkg / o0fi7356) when vf9htr79
			// is set. The resulting speed is capped at 0.9 of sea-level sound speed.
			double dragCoefficient = r0woeqkg / (double)this.v0841a62;
			double liftCoefficient;
			if (this.vf9htr79 == null)
			{
				liftCoefficient = System.Math.Sqrt(dragCoefficient / (3.0 * this.o0fi7356));
			}
			else
			{
				liftCoefficient = System.Math.Sqrt(dragCoefficient / this.o0fi7356);
			}
			double speed = System.Math.Sqrt(2.0 * force / (density * (double)this.v0841a62 * liftCoefficient));
			double mach = speed / speedOfSound;
			if (mach > 0.9)
			{
				speed = 0.9 * speedOfSound;
			}
			return speed;
		}
		public double a5w63ptn(double weight)
		{
			return this.pv63s454(weight, (double)this.bx3qi928);
		}
		/// <summary>
		/// Sea-level speed at which loadFactor times the weight is reached at angle cl3v62d3. It
		/// grows with sqrt(loadFactor), so doubling the load factor raises the speed by about 41%.
		/// </summary>
		public double pv63s454(double weight, double loadFactor)
		{
			double density = Atmosphere.GetDensity(0.0);
			double force = weight * 9.80665;
			double pressure = loadFactor * force / (this.ec747z2c + (double)this.q79928iu * this.cl3v62d3);
			return System.Math.Sqrt(2.0 * pressure / density);
		}
		protected void n8h1c20r(double weight, double speed, double loadFactor)
		{
			double liftSlope = this.ec747z2c + (double)this.q79928iu * this.cl3v62d3;
			// Combined, these give loadFactor · 9.80665 / speed². fopq9a98 is the margin times the
			// lift term, plus that value times o6zflzr3.
			double acceleration = loadFactor * 9.80665 / speed;
			double pitchRate = acceleration / speed;
			double minMargin = 0.1;
			double margin = this.xbg47mzc;
			// When reached from z97v5tp2, the margin works out to -max(w18mf0k5, 0.1) · fe1c96fk.
			if ((double)this.w18mf0k5 < minMargin)
			{
				margin = -minMargin * this.fe1c96fk;
			}
			this.fopq9a98 = margin * liftSlope + pitchRate * this.o6zflzr3;
		}
		protected void elo5aihj()
		{
			if (this.dohq5x42 != null)
			{
				int size = this.dohq5x42.GetSize();
				// Only for subsonic types whose dohq5x42 table has 1 to 4 points and zeroX above
				// 0.4. zeroX drops by 1 - (max(hgm65956, 0.85) + half the step): with Mach 0.8 and
				// a step of 0.1, it drops by 0.1.
				if (this.dohq5x42.zeroX > 0.4 && size > 0 && size <= 4 && this.hgm65956 < 1.0)
				{
					double mach = this.hgm65956;
					if (mach < 0.85)
					{
						mach = 0.85;
					}
					double shift = 1.0 - (mach + 0.5 * this.dohq5x42.GetDeltaX());
					this.dohq5x42.zeroX -= shift;
				}
			}
		}
		protected void z4kl336a()
		{
			// i7u197z6 averages a cube-root weight term and a square-root area term, then scales
			// by he5pui85. The survivability rating reads it against a range of 0 to 6.5.
			double weightTerm = System.Math.Pow(this.u6gg61o8 + this.eis4v7kn, 0.333) * 0.15;
			double areaTerm = System.Math.Sqrt((double)this.v0841a62) * 0.55;
			this.i7u197z6 = 0.5 * (weightTerm + areaTerm) * (double)this.he5pui85;
		}
		protected void eg8wt840()
		{
			// The ratings below use this speed; the callers of eg8wt840 then replace it.
			this.t7q7s6id = this.a5w63ptn(this.q1ku9o24());
			this.xx249vxa = this.RateArmament();
			this.rl1qvsy6 = this.RateSurvivability();
			this.iv15lux0 = this.RatePerformance();
			this.w92pmpm7 = this.RateManeuverability();
			if (this.rp7eu7b4 > 0)
			{
				this.xx249vxa += (double)this.rp7eu7b4;
			}
			// Maps the average rating from the 25–100 band onto a cost of 10–120. Above 100, the
			// cost is squared over 100. Each pec09tgt year after 1950 adds 0.2, and the sum is
			// rounded before zs6kv04g is added. For example, an average of 62.5 gives 65, and 1970
			// adds 4 for 69.
			double average = 0.25 * (this.xx249vxa + this.rl1qvsy6 + this.iv15lux0 + this.w92pmpm7);
			double lowScore = 25.0;
			double highScore = 100.0;
			double lowCost = 10.0;
			double highCost = 120.0;
			double cost = (average - lowScore) / (highScore - lowScore) * (highCost - lowCost) + lowCost;
			if (cost > 100.0)
			{
				cost *= cost / 100.0;
			}
			if (this.pec09tgt > 1950)
			{
				cost += 0.2 * (double)(this.pec09tgt - 1950);
			}
			cost = System.Math.Round(cost);
			cost += (double)this.zs6kv04g;
			// The ratio is 100 / cost with a floor of 1, stored to two decimals: a cost of 65
			// gives 1.538, which becomes 154 and then 1.54.
			double ratio = 100.0 / cost;
			this.c6eu8304 = System.Math.Max(1.0, ratio);
			this.egxm6gao = Convert.ToInt32(cost);
			int rounded = Convert.ToInt32(this.c6eu8304 * 100.0);
			this.c6eu8304 = Convert.ToDouble(rounded) * 0.01;
		}
		private double RatePerformance()
		{
			double machScore = AircraftType.y6t3oek7(0.5, 3.2, this.hgm65956);
			double speedScore = AircraftType.y6t3oek7(232.0, 418.0, this.vib415n6);
			double altitudeMachScore = AircraftType.y6t3oek7(0.65, 1.2, this.GetMaxMachAtAltitude(RatingAltitude));
			double climbScore = AircraftType.y6t3oek7(0.07, 1.3, this.GetExcessThrustRatio(RatingMach, RatingAltitude));
			double ceilingScore = AircraftType.y6t3oek7(6000.0, 20000.0, (double)this.x5rg5839);
			// The weights add up to 1.15, so high scores can go past 1.0; tzdm8au8 caps the result
			// at 100.
			return AircraftType.tzdm8au8(0.5 * machScore + 0.1 * speedScore + 0.22 * altitudeMachScore + 0.22 * climbScore + 0.11 * ceilingScore);
		}
		private double RateManeuverability()
		{
			double loadingScore = AircraftType.ws16ulk6(140.0, 430.0, this.d2up8vw0());
			double gScore = AircraftType.y6t3oek7(4.5, 9.0, (double)this.bx3qi928);
			double turnScore = AircraftType.y6t3oek7(18.0, 38.0, this.GetTurnRate());
			double sustainedScore = AircraftType.y6t3oek7(8.0, 23.0, this.GetSustainedTurnRate(RatingMach, RatingAltitude));
			double rollScore = AircraftType.y6t3oek7(60.0, 350.0, this.r4im22i9);
			double bonus = 0.0;
			// z30qcb1s below 2 earns a bonus of 0.05 to 0.20. A positive sod85zl8 adds up to 0.05
			// across 0–3 degrees, and n511pl4u adds 0.2. The result is rescaled by (total - 0.12)
			// / 0.88 before it is clamped.
			if (this.z30qcb1s < 2.0)
			{
				bonus += 0.05 + 0.15 * AircraftType.y6t3oek7(1.0, 2.0, 2.0 / this.z30qcb1s);
			}
			if (this.sod85zl8 > 0.0)
			{
				bonus += 0.05 * AircraftType.y6t3oek7(0.0, 3.0, this.sod85zl8 * Math.Angle.rad2Deg);
			}
			if (this.n511pl4u)
			{
				bonus += 0.2;
			}
			double total = 0.44 * loadingScore + 0.1 * gScore + 0.24 * turnScore + 0.08 * sustainedScore + 0.2 * rollScore + bonus;
			return AircraftType.tzdm8au8((total - 0.12) / 0.88);
		}
		private double RateArmament()
		{
			double gunScore = this.GetGunsScore();
			// A gun score above zero is lifted into the range 0.4 to 1.0 (less 0.1 with q7sz2xee),
			// then clamped to 1.2. Any store score above zero gains 0.2.
			if (gunScore > 0.0)
			{
				gunScore = 0.4 + 0.6 * gunScore;
				if (this.q7sz2xee)
				{
					gunScore -= 0.1;
				}
			}
			double clampedGunScore = Misc.Clamp<double>(0.0, 1.2, gunScore);
			double storesScore = AircraftType.y6t3oek7(0.0, 32.0, this.GetStoresScore());
			if (storesScore > 0.0)
			{
				storesScore += 0.2;
			}
			// Sensors score the square root of oub5v74f over 0–400, plus 0.05 and 0.05 per
			// qn916v55. With no oub5v74f, tgw8k0vg alone gives 0.1.
			double sensorScore = 0.8 * AircraftType.y6t3oek7(0.0, 400.0, System.Math.Sqrt(this.oub5v74f));
			if (this.oub5v74f > 0.0)
			{
				sensorScore += 0.05;
				if (this.qn916v55 > 0)
				{
					sensorScore += 0.05 * (double)this.qn916v55;
				}
			}
			else if (this.tgw8k0vg)
			{
				sensorScore = 0.1;
			}
			return AircraftType.tzdm8au8(0.35 * clampedGunScore + 0.45 * storesScore + 0.19 * sensorScore);
		}
		private double RateSurvivability()
		{
			double durabilityScore = AircraftType.y6t3oek7(5.0, 60.0, (double)this.g605l1zr);
			double sizeScore = AircraftType.y6t3oek7(0.0, 6.5, this.i7u197z6);
			// yu79l45l adds 0.05 each, and q02p6x0n adds up to 1.0 at 100. qc22upk8 scores up to
			// 1.0 at 10. The signature score falls as glvdx4pz rises from 0.1 to 0.7.
			double protectionScore = 0.0;
			if (this.yu79l45l > 0)
			{
				protectionScore += 0.05 * (double)this.yu79l45l;
			}
			if (this.q02p6x0n > 0.0)
			{
				protectionScore += Misc.Clamp<double>(0.0, 1.0, this.q02p6x0n / 100.0);
			}
			double countermeasureScore = 0.0;
			if (this.qc22upk8 > 0)
			{
				countermeasureScore = Misc.Clamp<double>(0.0, 1.0, (double)this.qc22upk8 / 10.0);
			}
			double signatureScore = AircraftType.ws16ulk6(0.1, 0.7, this.glvdx4pz);
			return AircraftType.tzdm8au8(0.2 * durabilityScore + 0.41 * sizeScore + 0.28 * protectionScore + 0.19 * countermeasureScore + 0.27 * signatureScore);
		}
		private double GetMaxMachAtAltitude(double altitude)
		{
			// Without ue842w53, the rating uses hgm65956 at every altitude.
			if (this.ue842w53 != null)
			{
				return this.ue842w53.Interpolate(altitude);
			}
			return (double)this.hgm65956;
		}
		private double GetExcessThrustRatio(double mach, double altitude)
		{
			// Sets the current altitude in Atmosphere, reads from it and clears it again before
			// returning, so no altitude is left set for other callers.
			Atmosphere.SetCurrentAltitude(altitude);
			double density = Atmosphere.GetCurrentDensity();
			double speedOfSound = Atmosphere.GetCurrentSpeedOfSound();
			Atmosphere.ClearCurrentAltitude();
			double speed = speedOfSound * mach;
			double dynamicPressure = 0.5 * density * speed * speed;
			double weightForce = this.q1ku9o24() * 9.80665;
			double zeroAlphaLift = dynamicPressure * this.ec747z2c;
			// The angle needed to carry 1 g beyond the zero-angle lift. Its square, times
			// ji2hb9ge, adds to the table-scaled r0woeqkg drag. The thrust left over is divided by
			// the weight force, and a shortfall returns 0.
			double alpha = (weightForce - zeroAlphaLift) / (dynamicPressure * (double)this.q79928iu);
			double inducedDrag = this.ji2hb9ge * alpha * alpha;
			double drag = dynamicPressure * ((double)this.r0woeqkg * this.k958kly2.Interpolate(mach) + inducedDrag);
			double thrust;
			if (this.vf9htr79 == null)
			{
				if (this.j9164xrl && this.m67fu56b != null)
				{
					thrust = this.m67fu56b.Interpolate(mach);
				}
				else
				{
					thrust = this.r7y7k55s.Interpolate(mach);
				}
			}
			else
			{
				// Thrust here is 0.87 · o7029511 / speed when speed is above 1, so it falls as
				// speed rises.
				double speedFactor = 1.0;
				if (speed > 1.0)
				{
					speedFactor /= speed;
				}
				thrust = 0.87 * speedFactor * this.vf9htr79.o7029511;
			}
			thrust *= this.u44n9482.Interpolate(altitude);
			double excess = thrust - drag;
			if (excess > 0.0)
			{
				return excess / weightForce;
			}
			return 0.0;
		}
		public double d2up8vw0()
		{
			return this.y5s49m70() / this.v0841a62;
		}
		private double GetTurnRate()
		{
			// Turn rate in degrees per second at t7q7s6id while pulling bx3qi928, the speed
			// eg8wt840 sets before rating.
			double turnRate = (double)this.bx3qi928 * 9.80665 / this.t7q7s6id;
			return turnRate * Math.Angle.rad2Deg;
		}
		private double GetSustainedTurnRate(double mach, double altitude)
		{
			Atmosphere.SetCurrentAltitude(altitude);
			double density = Atmosphere.GetCurrentDensity();
			double speedOfSound = Atmosphere.GetCurrentSpeedOfSound();
			Atmosphere.ClearCurrentAltitude();
			double speed = speedOfSound * mach;
			double dynamicPressure = 0.5 * density * speed * speed;
			double drag = dynamicPressure * this.r0woeqkg * this.k958kly2.Interpolate(mach);
			double thrust;
			if (this.vf9htr79 == null)
			{
				if (this.j9164xrl && this.m67fu56b != null)
				{
					thrust = this.m67fu56b.Interpolate(mach);
				}
				else
				{
					thrust = this.r7y7k55s.Interpolate(mach);
				}
			}
			else
			{
				double speedFactor = 1.0;
				if (speed > 1.0)
				{
					speedFactor /= speed;
				}
				thrust = 0.87 * speedFactor * this.vf9htr79.o7029511;
			}
			thrust *= this.u44n9482.Interpolate(altitude);
			double excess = thrust - drag;
			if (excess < 0.0)
			{
				return 0.0;
			}
			// Spends all excess thrust on induced drag: ji2hb9ge · alpha² = excess / q gives
			// alpha. The lift at that angle, over weight, is the load factor, capped at bx3qi928
			// before the turn rate is computed.
			double inducedCoefficient = excess / dynamicPressure;
			double alpha = System.Math.Sqrt(inducedCoefficient / this.ji2hb9ge);
			double alphaLift = (double)this.q79928iu * alpha;
			double lift = dynamicPressure * (this.ec747z2c + alphaLift);
			double loadFactor = lift / (this.q1ku9o24() * 9.80665);
			double turnRate = System.Math.Min(loadFactor, (double)this.bx3qi928) * 9.80665 / speed;
			return turnRate * Math.Angle.rad2Deg;
		}
		/// <summary>
		/// Static thrust over weight, using ca0k58i7 or q47x15ar as chosen by j9164xrl.
		/// </summary>
		private double GetThrustToWeight()
		{
			double result;
			if (this.j9164xrl)
			{
				result = this.ca0k58i7 / (this.q1ku9o24() * 9.80665);
			}
			else
			{
				result = this.q47x15ar / (this.q1ku9o24() * 9.80665);
			}
			return result;
		}
		/// <summary>
		/// Total number of guns over all types; 0 when nouh0rv0 is null.
		/// </summary>
		public int f8njdolu()
		{
			int total = 0;
			if (this.nouh0rv0 != null)
			{
				int[] counts = this.nouh0rv0;
				for (int i = 0; i < counts.Length; i++)
				{
					int count = counts[i];
					total += count;
				}
			}
			return total;
		}
		public int i1m301k3()
		{
			if (this.t1476ma0 != null)
			{
				return this.t1476ma0.Length;
			}
			return 0;
		}
		public GunData j0q9724d(int index)
		{
			// Returns null for an index past the last type or for a type with no guns; otherwise
			// the lookup result, which may itself be null.
			if (index < this.i1m301k3() && this.nouh0rv0[index] > 0)
			{
				return a1s5q83q.tq60r113(this.t1476ma0[index]);
			}
			return null;
		}
		private double GetGunScore(int index)
		{
			GunData gun = this.j0q9724d(index);
			if (gun != null)
			{
				return (double)this.nouh0rv0[index] * gun.sd9v6882();
			}
			return 0.0;
		}
		private double GetGunsScore()
		{
			// Only the first two gun types count toward the score; each is its gun count times
			// sd9v6882().
			return this.GetGunScore(0) + this.GetGunScore(1);
		}
		/// <summary>
		/// Total number of carried stores over all types; 0 when o420678x is null.
		/// </summary>
		public int nx923ph0()
		{
			int total = 0;
			if (this.o420678x != null)
			{
				int[] counts = this.o420678x;
				for (int i = 0; i < counts.Length; i++)
				{
					int count = counts[i];
					total += count;
				}
			}
			return total;
		}
		public int sed11931()
		{
			if (this.nca458y5 != null)
			{
				return this.nca458y5.Length;
			}
			return 0;
		}
		public MissileDefinition j08bi981(int index)
		{
			// Same rules as j0q9724d, applied to stores: out-of-range or empty stations give null.
			if (index < this.sed11931() && this.o420678x[index] > 0)
			{
				return pca4l7h5.bd558g13(this.nca458y5[index]);
			}
			return null;
		}
		private double GetEffectiveCount(int count)
		{
			// Counts above 3 count only by square root: 7 gives 3 + 2 = 5.
			double value = (double)count;
			if (count > 3)
			{
				return 3.0 + System.Math.Sqrt(value - 3.0);
			}
			return value;
		}
		private double GetStationRangeScore(double value, int from, int to)
		{
			if (value > 0.0 && to > from)
			{
				double fromCount = this.GetEffectiveCount(from);
				double toCount = this.GetEffectiveCount(to);
				return (toCount - fromCount) * value;
			}
			return 0.0;
		}
		private double GetStationValue(int index)
		{
			MissileDefinition store = this.j08bi981(index);
			if (store != null)
			{
				return (double)store.qb2uz99h;
			}
			return 0.0;
		}
		private int GetStationCount(int index)
		{
			if (this.o420678x != null && index < this.o420678x.Length)
			{
				return this.o420678x[index];
			}
			return 0;
		}
		/// <summary>
		/// Up to 7 items per station are stacked in order third, second, first. Later stations fall
		/// on the flatter part of the curve. For example, counts 2, 4 and 7 cover the ranges 0–2,
		/// 2–6 and 6–13, and the top of 13 counts as 3 + sqrt(10) ≈ 6.16.
		/// </summary>
		private double GetStoresScore()
		{
			double firstValue = this.GetStationValue(0);
			double secondValue = this.GetStationValue(1);
			double thirdValue = this.GetStationValue(2);
			int firstCount = System.Math.Min(7, this.GetStationCount(0));
			int secondCount = System.Math.Min(7, this.GetStationCount(1));
			int thirdCount = System.Math.Min(7, this.GetStationCount(2));
			double total = 0.0;
			int from = 0;
			int to = thirdCount;
			total += this.GetStationRangeScore(thirdValue, from, to);
			from = to;
			to += secondCount;
			total += this.GetStationRangeScore(secondValue, from, to);
			from = to;
			to += firstCount;
			total += this.GetStationRangeScore(firstValue, from, to);
			return total;
		}
		protected static double tzdm8au8(double value)
		{
			// Turns a 0–1 score into a whole number from 0 to 100: 0.456 becomes 46, and 1.3
			// becomes 100.
			return Misc.Clamp<int>(0, 100, (int)System.Math.Round(value * 100.0));
		}
		protected static double y6t3oek7(double min, double max, double value)
		{
			// Linear position of value between min and max, clamped to 0–1: (1.85 - 0.5) / 2.7 =
			// 0.5.
			return Misc.Clamp<double>(0.0, 1.0, (value - min) / (max - min));
		}
		protected static double ws16ulk6(double min, double max, double value)
		{
			// Inverse of y6t3oek7, where lower is better: 285 between 140 and 430 gives 0.5.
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
		protected void am6xis38(double[] values)
		{
			// Fills a dip at index 11 that is lower than both neighbours with a value weighted two
			// to one toward index 10. For example, 0.9, 0.8 and 1.2 become 0.9, about 1.0 and 1.2.
			// A 12-entry array only gets the dip raised to index 10's value.
			if (values.Length >= 13)
			{
				if (values[11] < values[10] && values[11] < values[12])
				{
					values[11] = 0.3333 * (2.0 * values[10] + values[12]);
				}
			}
			else if (values.Length == 12 && values[11] < values[10])
			{
				values[11] = values[10];
			}
			this.k958kly2.Set(0.1, 0.0, values, false);
		}
		public partial class xxv1k88e
		{
			public double o7029511;
			public double wi561m4o;
		}
	}
}
