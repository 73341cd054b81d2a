/*
 * Simulates one aircraft's flight on a rigid body. The constructor sets mass, inertia, control
 * rates, scale factors and a starting velocity from the setup, and xlc5rh27 advances the flight by
 * one step. Each step reads the atmosphere at the current altitude and refreshes limits through
 * UpdateLimits. It then takes control input either from the owner's stored values or from
 * on52fo66, builds aerodynamic, control, hover, gravity, thrust and brake forces and moments,
 * clamps them and integrates the body. t4v79cv3 carries limits and the last step's speed, Mach and
 * angles between steps; lastAlpha carries the previous angle for a rate estimate.
 */
using System;
using ValleRa.Environment;
using ValleRa.Math;

namespace ValleRa
{
	public partial class cim34964
	{
		/// <summary>
		/// Ceiling for position.z. xlc5rh27 clamps to it after integration, and it is the top end
		/// of the taper on the forward-speed floor.
		/// </summary>
		private const double MaxAltitude = 24384;

		/// <summary>
		/// Used as the forward-speed floor, divided by the square-root density ratio, in place of
		/// x8y95l78 when n511pl4u is set.
		/// </summary>
		private const double MinHoverSpeed = 0.3086664;

		/// <summary>
		/// Below this g36bqfcg, hover lift demand gains an extra term that grows linearly to 0.25
		/// of weight as g36bqfcg nears zero.
		/// </summary>
		private const double GroundEffectHeight = 76.2;

		public readonly kk028x12 t4v79cv3;

		public readonly AircraftType sfs795qs;

		public readonly ValleRa.Physics.RigidBody quc4mf99;

		public readonly zd2x179p m17t797e;

		public readonly m49ool7v on52fo66;

		private readonly m77eh4b9 owner;

		/// <summary>
		/// Angle from the previous step, differenced against the current one to get alphaRate. It
		/// starts at 0, so the first step's rate is measured from zero and then clamped.
		/// </summary>
		private double lastAlpha;

		/// <summary>
		/// Multiplies the base alpha limit and the g limit. It is 1 unless setup.n4hili41() is
		/// true, in which case po165ci8 supplies it.
		/// </summary>
		private readonly double limitScale;

		private readonly double thrustScale;

		/// <summary>
		/// In the n4hili41 case this is the square root of thrustScale (for example, 4 gives 2). It
		/// stretches the speed and Mach limits that both thrust methods fade against.
		/// </summary>
		private readonly double speedLimitScale;

		public cim34964(k41h7698 setup)
		{
			sfs795qs = setup.uti8u5sg;
			quc4mf99 = setup.ks4npznl.dilfau6q;
			owner = setup.ks4npznl;
			t4v79cv3 = new kk028x12();
			m17t797e = new zd2x179p();
			m17t797e.u75sj1w8 = setup.n4hili41();
			// on52fo66 is created only when owner.y5a917jr is false; otherwise it stays null and
			// controls come from LoadControls. The uses in this file check it for null.
			if (!owner.y5a917jr)
			{
				on52fo66 = new m49ool7v(this, setup);
			}
			quc4mf99.position = setup.a2i8pql7.position;
			quc4mf99.SetAngles(setup.a2i8pql7.GetAngles());
			lastAlpha = 0.0;
			limitScale = 1.0;
			thrustScale = 1.0;
			speedLimitScale = 1.0;
			// Mass is chosen in three cases on r0a0zfz5: at 1 or above it is izs6k2yl, above 0.25
			// it is q1ku9o24() plus r0a0zfz5 times eis4v7kn, and otherwise it is fki8a908().
			double mass = sfs795qs.fki8a908();
			if (setup.r0a0zfz5 >= 1.0)
			{
				mass = sfs795qs.izs6k2yl;
			}
			else if (setup.r0a0zfz5 > 0.25)
			{
				mass = sfs795qs.q1ku9o24() + setup.r0a0zfz5 * sfs795qs.eis4v7kn;
			}
			quc4mf99.SetMass(mass);
			// All three inertia terms scale linearly with mass relative to u6gg61o8, so 1.5 times
			// that mass gives 1.5 times each term.
			double massRatio = mass / sfs795qs.u6gg61o8;
			quc4mf99.SetInertia(massRatio * sfs795qs.k476psbn, massRatio * sfs795qs.a7bc92r2, massRatio * sfs795qs.z9h739y0);
			if (on52fo66 != null)
			{
				on52fo66.m2184dti(mass);
			}
			if (setup.n4hili41())
			{
				m17t797e.v0793dcj.fh9i14qj = 10.0;
				m17t797e.n98w27f2.fh9i14qj = 10.0;
				limitScale = po165ci8.o2jsi56a();
				thrustScale = po165ci8.f66h0igt();
				speedLimitScale = System.Math.Sqrt(thrustScale);
			}
			else
			{
				m17t797e.v0793dcj.fh9i14qj = sfs795qs.sy6vzg0w;
				m17t797e.n98w27f2.fh9i14qj = sfs795qs.l5oxt2u5;
			}
			m17t797e.wl2e8f4j.fh9i14qj = 2.0;
			m17t797e.vf9pm7a2.fh9i14qj = sfs795qs.dlv52w2o;
			m17t797e.bi3xm0ns.fh9i14qj = 1.5;
			m17t797e.d8i0w876.fh9i14qj = 0.2;
			// The start speed is the lesser of x6lq3n9r and 0.7×vib415n6. For sssd6fk5 types it is
			// raised to at least t7q7s6id, x6lq3n9r and 0.6×vib415n6. In the n4hili41 case with
			// vf9htr79 set it is raised to 1.25×t7q7s6id. Finally it is capped at 0.9×vib415n6.
			double startSpeed = System.Math.Min(sfs795qs.x6lq3n9r, 0.7 * sfs795qs.vib415n6);
			if (sfs795qs.sssd6fk5)
			{
				startSpeed = System.Math.Max(sfs795qs.t7q7s6id, sfs795qs.x6lq3n9r);
				startSpeed = System.Math.Max(0.6 * sfs795qs.vib415n6, startSpeed);
			}
			if (setup.n4hili41() && sfs795qs.vf9htr79 != null)
			{
				startSpeed = System.Math.Max(1.25 * sfs795qs.t7q7s6id, startSpeed);
			}
			startSpeed = System.Math.Min(startSpeed, 0.9 * sfs795qs.vib415n6);
			// startSpeed is treated as an equivalent speed. Dividing by the square-root density
			// ratio gives the true speed set along the body's J axis (a ratio of 0.5 turns 100
			// into 200). Multiplying back stores the original value in d523yj8r.
			double sqrtDensityRatio = Atmosphere.GetSqrtDensityRatio(quc4mf99.position.z);
			double trueSpeed = startSpeed / sqrtDensityRatio;
			Vector3D vector3D = trueSpeed * quc4mf99.GetOrientationVectorJ();
			quc4mf99.SetVelocity(vector3D);
			// Seeding q38c46o1 gives the first UpdateLimits call and the first thrust lookup a
			// Mach value before any step has written one.
			t4v79cv3.q38c46o1 = 0.8;
			t4v79cv3.d523yj8r = trueSpeed * sqrtDensityRatio;
			t4v79cv3.g36bqfcg = quc4mf99.position.z;
			t4v79cv3.w2z59166 = sfs795qs.bx3qi928;
			t4v79cv3.hi615ns7 = sfs795qs.t7q7s6id;
		}

		public void xlc5rh27(double deltaTime)
		{
			// When either flag is set the step does nothing at all: no forces, no integration and
			// no state write-back.
			if (tu01pcmf.r36n7b2p || t4v79cv3.rb2u441g)
			{
				return;
			}
			// The Current getters are read between SetCurrentAltitude and ClearCurrentAltitude.
			// These pre-step values are reused after integration for the speeds stored at the end.
			Atmosphere.SetCurrentAltitude(quc4mf99.position.z);
			double currentSpeedOfSound = Atmosphere.GetCurrentSpeedOfSound();
			double currentInvSpeedOfSound = Atmosphere.GetCurrentInvSpeedOfSound();
			double currentSqrtDensityRatio = Atmosphere.GetCurrentSqrtDensityRatio();
			double currentDensity = Atmosphere.GetCurrentDensity();
			Atmosphere.ClearCurrentAltitude();
			double invSqrtDensityRatio = 1.0 / currentSqrtDensityRatio;
			// UpdateLimits must run before w2z59166, hi615ns7 and gllm4q5h are read below. The
			// Mach it uses is the one stored at the end of the previous step.
			UpdateLimits(currentSpeedOfSound, currentSqrtDensityRatio);
			Vector3D bodyVelocity = quc4mf99.GetBodyVelocity();
			Vector3D angularVelocity = quc4mf99.GetAngularVelocity();
			// Weight uses standard gravity. Dynamic pressure below uses true speed and current
			// density, 0.5ρv².
			double weight = quc4mf99.GetMass() * 9.80665;
			double magnitude = bodyVelocity.GetMagnitude();
			double equivalentSpeed = magnitude * currentSqrtDensityRatio;
			double mach = magnitude * currentInvSpeedOfSound;
			double dynamicPressure = 0.5 * currentDensity * bodyVelocity.GetSquare();
			// Controls come from the owner's stored fields for y5a917jr owners. Otherwise on52fo66
			// drives them when u75sj1w8 is off or nd566l47 is on. In every case lqup6im3 then
			// advances the control channels.
			if (owner.y5a917jr)
			{
				LoadControls();
			}
			else if (!m17t797e.u75sj1w8 || m17t797e.nd566l47)
			{
				if (on52fo66 != null)
				{
					on52fo66.o4bri43t(deltaTime);
				}
			}
			m17t797e.lqup6im3(deltaTime);
			double forwardSpeed = bodyVelocity.y;
			double invForwardSpeed = 1.0;
			// Rates are divided by forward speed only above 1, so at rest or moving backward they
			// are used unscaled rather than exploding or flipping sign.
			if (forwardSpeed > 1.0)
			{
				invForwardSpeed /= forwardSpeed;
			}
			double pitchRate = angularVelocity.x * invForwardSpeed;
			double rollRate = angularVelocity.y * invForwardSpeed;
			double yawRate = (0.0 - angularVelocity.z) * invForwardSpeed;
			// yaw is atan2(-z, y) of the body velocity. It drives lift, drag, trim, the pitch
			// limiter and the alpha limits below.
			double yaw = SafeTrig.Atan2(0.0 - bodyVelocity.z, bodyVelocity.y);
			double planarSpeed = System.Math.Sqrt(bodyVelocity.x * bodyVelocity.x + bodyVelocity.y * bodyVelocity.y);
			// The floor keeps the Asin argument finite when x and y speeds are both near zero.
			if (planarSpeed < 0.001)
			{
				planarSpeed = 0.001;
			}
			double aL = SafeTrig.Asin(bodyVelocity.x / planarSpeed);
			// alphaRate is the change in yaw since the last call, per second and divided by
			// forward speed, then limited to -0.1..0.1.
			double alphaRate = Misc.Clamp(-0.1, 0.1, invForwardSpeed * (yaw - lastAlpha) / deltaTime);
			lastAlpha = yaw;
			Vector3D force = new Vector3D();
			Vector3D moment = new Vector3D();
			bool belowCornerSpeed = equivalentSpeed < t4v79cv3.hi615ns7;
			double maxAlpha = sfs795qs.cl3v62d3 * limitScale;
			double stallAlpha = maxAlpha;
			// Stall alpha shrinks by sod85zl8 times gllm4q5h. For example, maxAlpha 0.4 and a
			// reduction of 0.1 give v a range of -0.3 to 0.4, with dragAlpha capped at 0.3.
			if (sfs795qs.sod85zl8 > 0.0)
			{
				stallAlpha -= sfs795qs.sod85zl8 * t4v79cv3.gllm4q5h;
			}
			double minAlpha = 0.0 - stallAlpha;
			double v = Misc.Clamp(minAlpha, maxAlpha, yaw);
			double dragAlpha = v;
			if (dragAlpha > stallAlpha)
			{
				dragAlpha = stallAlpha;
			}
			// Lift is linear in the clamped angle. Induced drag is quadratic in dragAlpha, plus 1%
			// of that factor times the squared wl2e8f4j channel output.
			double liftCoefficient = sfs795qs.ec747z2c + sfs795qs.q79928iu * v;
			double inducedDrag = sfs795qs.ji2hb9ge * (dragAlpha * dragAlpha);
			inducedDrag += sfs795qs.ji2hb9ge * 0.01 * (m17t797e.wl2e8f4j.kxi9g32u * m17t797e.wl2e8f4j.kxi9g32u);
			double machFactor = sfs795qs.dohq5x42.Interpolate(mach);
			double dragMachFactor = sfs795qs.k958kly2.Interpolate(mach);
			// Above Mach 0.8 the drag penalties fade in linearly until Mach 0.9; at Mach 0.85 the
			// blend is 0.5.
			if (mach > 0.8)
			{
				double transonicBlend = 1.0;
				if (mach < 0.9)
				{
					transonicBlend = (mach - 0.8) * 10.0;
				}
				if (sfs795qs.b540517l > 1.0)
				{
					inducedDrag *= 1.0 + (sfs795qs.b540517l - 1.0) * transonicBlend;
				}
				// When machFactor is 0.8 the penalty is 1/0.8-1=0.25. At 0.5 or below the penalty
				// is fixed at 1, so induced drag at most doubles at full blend.
				if (machFactor < 1.0)
				{
					double machPenalty = 1.0;
					if (machFactor > 0.5)
					{
						machPenalty = 1.0 / machFactor - 1.0;
					}
					inducedDrag *= 1.0 + machPenalty * transonicBlend;
				}
				// Supersonic growth is sqrt(1+(M²-1)w²). At Mach 2 this is sqrt(1+3w²), where w is
				// 0.7854×h8kceg15.
				if (mach > 1.0)
				{
					double waveFactor = 0.7854 * sfs795qs.h8kceg15;
					double supersonicFactor = System.Math.Sqrt(1.0 + (mach * mach - 1.0) * waveFactor * waveFactor);
					inducedDrag *= supersonicFactor;
				}
			}
			double dragCoefficient = sfs795qs.r0woeqkg * dragMachFactor + inducedDrag;
			double cosAlpha = System.Math.Cos(yaw);
			double sinAlpha = System.Math.Sin(yaw);
			// These lines rotate the lift and drag coefficients by yaw into the body y and z axes.
			// Force z takes the negated lift component.
			double liftComponent = (0.0 - cosAlpha) * liftCoefficient - sinAlpha * dragCoefficient;
			double dragComponent = sinAlpha * liftCoefficient - cosAlpha * dragCoefficient;
			force.x = sfs795qs.b23w402q * aL;
			force.y = dragComponent;
			force.z = 0.0 - liftComponent;
			// Trim uses the unclamped yaw, so it keeps growing past the alpha limits, unlike the
			// lift above.
			double pitchTrimMoment = (sfs795qs.ec747z2c + sfs795qs.q79928iu * yaw) * sfs795qs.xbg47mzc;
			moment.x = pitchTrimMoment + sfs795qs.o6zflzr3 * pitchRate + sfs795qs.xw1dte8r * alphaRate;
			moment.y = sfs795qs.n23cp5l8 * rollRate + sfs795qs.qq373n7n * yawRate;
			moment.z = 0.0 - (sfs795qs.pnh5m62g * aL + sfs795qs.mw08l9bb * yawRate);
			bool hoverMode = sfs795qs.n511pl4u && m17t797e.u75sj1w8 && !m17t797e.nd566l47;
			// Pitch and roll authority fall as the square of speed beyond their reference speeds.
			// v4vwk39n, when present, also caps roll authority by equivalent speed.
			double pitchAuthority = AuthorityFactor(equivalentSpeed, sfs795qs.nbyigvtr) * machFactor;
			double rollAuthority = AuthorityFactor(equivalentSpeed, sfs795qs.lk2762l7) * sfs795qs.bl7i5f38.Interpolate(mach);
			if (sfs795qs.v4vwk39n != null)
			{
				double rollLimit = sfs795qs.v4vwk39n.Interpolate(equivalentSpeed);
				if (rollAuthority > rollLimit)
				{
					rollAuthority = rollLimit;
				}
			}
			double damageFactor = DamageFactor();
			double pitchInput = m17t797e.v0793dcj.kxi9g32u * pitchAuthority * damageFactor;
			double rollInput = m17t797e.n98w27f2.kxi9g32u * rollAuthority * damageFactor;
			// Negative pitch input is scaled between 0.8 and 1 below corner speed (half the corner
			// speed gives 0.9). Outside hover it is also pushed back by 0.5×(yaw-maxAlpha) once
			// past the limit. Positive input is cut to 67%.
			if (pitchInput < 0.0)
			{
				if (belowCornerSpeed)
				{
					pitchInput *= 0.2 * (equivalentSpeed / t4v79cv3.hi615ns7) + 0.8;
				}
				double alphaExcess = yaw - maxAlpha;
				if (!hoverMode && alphaExcess > 0.0)
				{
					pitchInput += 0.5 * alphaExcess;
				}
			}
			else
			{
				pitchInput *= 0.67;
			}
			moment.x += sfs795qs.fopq9a98 * pitchInput;
			moment.y += sfs795qs.jh44dx59 * rollInput;
			// The rudder block applies only below Mach 1. Authority falls with 1-M², giving 0.75
			// at Mach 0.5.
			if (mach < 1.0)
			{
				double compressibility = 1.0 - mach * mach;
				double yawAuthority = AuthorityFactor(equivalentSpeed, t4v79cv3.hi615ns7) * compressibility;
				double rudderInput = 0.0;
				// These cases apply the wl2e8f4j output directly. The other branch derives a
				// rudder command from the roll command.
				if ((m17t797e.u75sj1w8 && nc7324g8.nla503i4) || owner.y5a917jr)
				{
					rudderInput = 0.0 - m17t797e.wl2e8f4j.kxi9g32u;
				}
				else
				{
					// Authority is scaled by 1.4·cos(1.3·|roll command|), floored at zero. A
					// centred roll command gives 1.4, and about 1.21 or more gives 0.
					double a = System.Math.Abs(1.3 * m17t797e.n98w27f2.e1r6q888);
					double rudderFactor = System.Math.Max(0.0, System.Math.Cos(a));
					yawAuthority *= 1.4 * rudderFactor;
					double minRudder = -1.0;
					double maxRudder = 1.0;
					// Bank bounds the automatic rudder. A bankSlope of 0.25 lowers the maximum to
					// 0.5 while the minimum stays at -1; negative slopes raise the minimum
					// instead.
					double bankSlope = (0.0 - quc4mf99.GetOrientationVectorI().z);
					if (bankSlope > 0.0)
					{
						maxRudder -= 2.0 * bankSlope;
						if (maxRudder < 0.0)
						{
							maxRudder = 0.0;
						}
					}
					else
					{
						minRudder -= 2.0 * bankSlope;
						if (minRudder > 0.0)
						{
							minRudder = 0.0;
						}
					}
					// Roll rate cuts authority linearly: an absolute rate of 1 halves it and 2 or
					// more removes it.
					double absRollRate = System.Math.Abs(angularVelocity.y);
					yawAuthority *= Misc.Clamp(0.0, 1.0, 1.0 - 0.5 * absRollRate);
					// The bounded rudder demand is written to wl2e8f4j.e1r6q888. The value applied
					// this step is the channel's kxi9g32u, read after that write.
					rudderInput = Misc.Clamp(minRudder, maxRudder, 0.0 - m17t797e.n98w27f2.e1r6q888);
					yawAuthority = Misc.Clamp(0.0, 1.0, yawAuthority);
					m17t797e.wl2e8f4j.e1r6q888 = 0.0 - rudderInput;
					rudderInput = 0.0 - m17t797e.wl2e8f4j.kxi9g32u;
				}
				// The yaw-rate fade is 1-25r². A rate of 0.1 gives 0.75, and 0.2 or more gives 0.
				double yawRateFactor = Misc.Clamp(0.0, 1.0, 1.0 - angularVelocity.z * angularVelocity.z * 25.0);
				yawAuthority *= yawRateFactor;
				rudderInput *= yawAuthority;
				force.x += sfs795qs.d5vg5058 * rudderInput;
				moment.z -= sfs795qs.q4as4189 * rudderInput;
			}
			// Everything summed so far is a coefficient. Terms added after this line are in force
			// units, which is why the trim removal below multiplies by dynamicPressure itself.
			force *= dynamicPressure;
			moment *= dynamicPressure;
			// Aerodynamic lift is bounded by the g limit times weight, applied before gravity and
			// hover lift are added. With w2z59166 at 7 the range is about -4.67 to 7 weights.
			double maxLift = t4v79cv3.w2z59166 * weight;
			double minLift = -0.6667 * maxLift;
			if (force.z > maxLift)
			{
				force.z = maxLift;
			}
			else if (force.z < minLift)
			{
				force.z = minLift;
			}
			double hoverSpeed = 1.2 * sfs795qs.x8y95l78;
			double lowSpeedFactor = 1.0;
			double thrustFactor = 1.0;
			Vector3D down = quc4mf99.ConvertToBodyVector(new Vector3D(0.0, 0.0, -1.0));
			double forwardEquivalentSpeed = bodyVelocity.y * currentSqrtDensityRatio;
			double forwardEquivalentSpeedSq = forwardEquivalentSpeed * forwardEquivalentSpeed;
			// lowSpeedFactor is the squared ratio to 1.2×x8y95l78; half that speed gives 0.25 on
			// the weight pitch moment further down.
			if (forwardEquivalentSpeed < hoverSpeed)
			{
				lowSpeedFactor = forwardEquivalentSpeedSq / (hoverSpeed * hoverSpeed);
				if (hoverMode)
				{
					// d8i0w876 is reset each hover step. With vf9pm7a2 at 0.6 or more it follows
					// 1-v/x8y95l78, floored at 0.2222… when r8lc387u is positive; otherwise it is
					// 1.
					m17t797e.d8i0w876.e1r6q888 = 0.0;
					double transitionSpeed = 1.1 * sfs795qs.x8y95l78;
					if (forwardEquivalentSpeed < transitionSpeed)
					{
						if (m17t797e.vf9pm7a2.e1r6q888 >= 0.6)
						{
							m17t797e.d8i0w876.e1r6q888 = Misc.Clamp(0.0, 1.0, 1.0 - forwardEquivalentSpeed / sfs795qs.x8y95l78);
							if (forwardEquivalentSpeed < sfs795qs.x8y95l78 && sfs795qs.r8lc387u > 0.0)
							{
								m17t797e.d8i0w876.e1r6q888 = System.Math.Max(0.2222222222222222, m17t797e.d8i0w876.e1r6q888);
							}
						}
						else
						{
							m17t797e.d8i0w876.e1r6q888 = 1.0;
						}
						// hoverBlend goes from 1 at rest to 0 at 1.1×x8y95l78. Trim is removed and
						// the stabilizing terms are weighted in that proportion.
						double verticalComponent = 0.0 - down.z;
						double transitionRatio = forwardEquivalentSpeedSq / (transitionSpeed * transitionSpeed);
						double hoverBlend = 1.0 - transitionRatio;
						moment.x -= pitchTrimMoment * dynamicPressure * hoverBlend;
						Angles3D angles = quc4mf99.GetAngles();
						// Stabilization opposes pitch and roll angles and all three rates. Stick
						// inputs are mixed in by how upright the body is, and roll and yaw are
						// limited to ±1 before the b2x973f5 gains.
						Vector3D stabilization = new Vector3D(-4.0 * angles.pitch - angularVelocity.x, -2.0 * angles.roll - angularVelocity.y, 0.0 - angularVelocity.z);
						if (verticalComponent > 0.0)
						{
							stabilization.x -= m17t797e.v0793dcj.kxi9g32u * verticalComponent;
							stabilization.y += 0.5 * m17t797e.n98w27f2.kxi9g32u * verticalComponent;
							stabilization.z -= m17t797e.n98w27f2.kxi9g32u * verticalComponent;
						}
						stabilization *= hoverBlend;
						moment.x += sfs795qs.b2x973f5.x * stabilization.x;
						moment.y += sfs795qs.b2x973f5.y * Misc.Clamp(-1.0, 1.0, stabilization.y);
						moment.z += sfs795qs.b2x973f5.z * Misc.Clamp(-1.0, 1.0, stabilization.z);
						if (verticalComponent > 0.0)
						{
							// Lift demand is weight minus existing lift, less 2% of weight per
							// unit of vertical velocity: climbing at 5 asks for 0.9 weight minus
							// force.z.
							double requiredLift = weight * (1.0 - 0.02 * quc4mf99.velocity.z) - force.z;
							if (t4v79cv3.g36bqfcg < GroundEffectHeight)
							{
								requiredLift += 0.25 * weight * (1.0 - t4v79cv3.g36bqfcg / GroundEffectHeight);
							}
							if (requiredLift > 0.0)
							{
								double altitudeFactor = sfs795qs.u44n9482.Interpolate(quc4mf99.position.z);
								double liftThrust = sfs795qs.r8lc387u * altitudeFactor;
								double vectoredThrust = sfs795qs.q47x15ar * altitudeFactor;
								// Hover lift is limited by the available lift plus vectored
								// thrust. Any part beyond liftThrust is taken from vectored
								// thrust, which reduces forward thrust below.
								double hoverLift = verticalComponent * System.Math.Min(vectoredThrust + liftThrust, requiredLift);
								force.z += hoverLift;
								double excessLift = hoverLift - liftThrust;
								if (excessLift > 0.0)
								{
									if (excessLift < vectoredThrust)
									{
										// thrustFactor is 1-asin(excess/vectored)/halfPi. Using
										// half the vectored thrust gives 1-(π/6)/(π/2)=2/3, and it
										// gets +0.5 when d8i0w876 is under 1.
										thrustFactor = 1.0 - SafeTrig.Asin(excessLift / vectoredThrust) / Math.Angle.halfPi;
									}
									else
									{
										thrustFactor = 0.0;
									}
									if (m17t797e.d8i0w876.e1r6q888 < 1.0)
									{
										thrustFactor += 0.5;
									}
									thrustFactor = Misc.Clamp(0.0, 1.0, thrustFactor);
								}
							}
						}
					}
				}
			}
			moment.x -= weight * sfs795qs.xbg47mzc * lowSpeedFactor;
			// down is world -z in body axes, so this adds gravity. The propeller model is used
			// when vf9htr79 exists, and the jet model otherwise.
			force += down * weight;
			double thrust = 0.0;
			thrust = ((sfs795qs.vf9htr79 != null) ? ComputePropellerThrust() : ComputeEngineThrust());
			thrust *= thrustFactor;
			force.y += thrust * thrustScale;
			// Brake drag is proportional to weight and the square-root density ratio. It grows
			// with Mach above 1, so at Mach 1.5 it is 1.5 times larger.
			if (m17t797e.bi3xm0ns.kxi9g32u > 0.0 && (sfs795qs.u3e333w4 || sfs795qs.n511pl4u))
			{
				double brakeFactor = 1.0;
				if (mach > 1.0)
				{
					brakeFactor *= mach;
				}
				force.y -= brakeFactor * m17t797e.bi3xm0ns.kxi9g32u * weight * currentSqrtDensityRatio;
			}
			// By F=m·Δv/Δt, (target-current)×massPerStep is the force that brings a speed to
			// target in one step. The forward floor and side clamp below rely on this.
			double massPerStep = quc4mf99.GetMass() / deltaTime;
			double minForwardSpeed = sfs795qs.x8y95l78 * invSqrtDensityRatio;
			if (bodyVelocity.y < minForwardSpeed)
			{
				if (sfs795qs.n511pl4u)
				{
					minForwardSpeed = MinHoverSpeed * invSqrtDensityRatio;
				}
				else if (quc4mf99.position.z > sfs795qs.x5rg5839)
				{
					// Above x5rg5839 the speed floor tapers linearly to zero at MaxAltitude. Three
					// quarters of the way up leaves a quarter of the floor.
					minForwardSpeed *= (MaxAltitude - quc4mf99.position.z) / (MaxAltitude - sfs795qs.x5rg5839);
				}
				double minForce = (minForwardSpeed - bodyVelocity.y) * massPerStep;
				if (force.y < minForce)
				{
					force.y = minForce;
				}
			}
			// Side speed is allowed in proportion to |J.z|, up to min(20, 0.3×forward speed). At
			// forward speed 100 the cap is 20×|J.z|.
			double maxSideSpeed = System.Math.Abs(quc4mf99.GetOrientationVectorJ().z) * System.Math.Min(20.0, bodyVelocity.y * 0.3);
			double minSideSpeed = 0.0 - maxSideSpeed;
			double minSideForce = (minSideSpeed - bodyVelocity.x) * massPerStep;
			double maxSideForce = (maxSideSpeed - bodyVelocity.x) * massPerStep;
			force.x = Misc.Clamp(minSideForce, maxSideForce, force.x);
			quc4mf99.AddMoment(moment);
			quc4mf99.AddForce(force);
			quc4mf99.Update(deltaTime);
			if (quc4mf99.position.z > MaxAltitude)
			{
				quc4mf99.position.z = MaxAltitude;
			}
			// Stored results use the post-integration velocity with the pre-step atmosphere.
			// fjazye07 divides force.z, which includes gravity and hover lift, by weight.
			bodyVelocity = quc4mf99.GetBodyVelocity();
			magnitude = bodyVelocity.GetMagnitude();
			equivalentSpeed = magnitude * currentSqrtDensityRatio;
			mach = magnitude * currentInvSpeedOfSound;
			t4v79cv3.d523yj8r = equivalentSpeed;
			t4v79cv3.q38c46o1 = mach;
			t4v79cv3.rrb92b7q = quc4mf99.position.z;
			t4v79cv3.fjazye07 = force.z / weight;
			t4v79cv3.yz42x1q8 = SafeTrig.Atan2(0.0 - bodyVelocity.z, bodyVelocity.y);
			t4v79cv3.l539j3td = aL;
			t4v79cv3.abjt0lmi = quc4mf99.GetAngles().yaw;
			if (!owner.y5a917jr)
			{
				SaveControls();
			}
		}

		/// <summary>
		/// Copies the set values of three axes, the throttle and the brake (as a bool at 0.5) into
		/// owner fields, which LoadControls reads back. Nothing is written when owner.hn7x90yv is
		/// -1.
		/// </summary>
		private void SaveControls()
		{
			if (owner.hn7x90yv != -1)
			{
				owner.rpqa7kh6.x = m17t797e.v0793dcj.e1r6q888;
				owner.rpqa7kh6.y = m17t797e.n98w27f2.e1r6q888;
				owner.rpqa7kh6.z = m17t797e.wl2e8f4j.e1r6q888;
				owner.kv0vfsre = (float)m17t797e.vf9pm7a2.e1r6q888;
				owner.p88vd5t0 = m17t797e.bi3xm0ns.e1r6q888 >= 0.5;
			}
		}

		/// <summary>
		/// The brake is restored only as 1 or 0; a saved 0.7 comes back as 1. The throttle comes
		/// back from a float.
		/// </summary>
		private void LoadControls()
		{
			if (owner.hn7x90yv != -1)
			{
				m17t797e.v0793dcj.e1r6q888 = owner.rpqa7kh6.x;
				m17t797e.n98w27f2.e1r6q888 = owner.rpqa7kh6.y;
				m17t797e.wl2e8f4j.e1r6q888 = owner.rpqa7kh6.z;
				m17t797e.vf9pm7a2.e1r6q888 = owner.kv0vfsre;
				if (owner.p88vd5t0)
				{
					m17t797e.bi3xm0ns.e1r6q888 = 1.0;
				}
				else
				{
					m17t797e.bi3xm0ns.e1r6q888 = 0.0;
				}
			}
		}

		/// <summary>
		/// Returns 1 minus Misc.RampStep over the band from 98% of limit to limit; with limit 500
		/// the band is 490–500.
		/// </summary>
		private double FadeNearLimit(double value, double limit)
		{
			return 1.0 - Misc.RampStep(0.98 * limit, limit, value);
		}

		/// <summary>
		/// Returns 1 up to limitSpeed, then (limit/speed)². At twice the limit speed this is 0.25.
		/// </summary>
		private double AuthorityFactor(double speed, double limitSpeed)
		{
			if (speed > limitSpeed)
			{
				return limitSpeed * limitSpeed / (speed * speed);
			}
			return 1.0;
		}

		/// <summary>
		/// The jet thrust model. When j9164xrl is set and m67fu56b exists, throttle above gnqqa159
		/// uses m67fu56b. Below gnqqa159 the throttle is rescaled (0.4 against 0.8 gives 0.5) on
		/// r7y7k55s with the dry limits, and the same rescaled case is used for the altitude Mach
		/// table.
		/// </summary>
		private double ComputeEngineThrust()
		{
			double thrust = 0.0;
			double throttle = m17t797e.vf9pm7a2.kxi9g32u * DamageFactor();
			double machLimit = sfs795qs.hgm65956;
			double altitudeLimit = sfs795qs.x5rg5839;
			bool dryThrust = false;
			if (sfs795qs.j9164xrl && sfs795qs.m67fu56b != null)
			{
				if (throttle > sfs795qs.gnqqa159)
				{
					thrust = sfs795qs.m67fu56b.Interpolate(t4v79cv3.q38c46o1) * throttle;
				}
				else
				{
					double dryThrottle = throttle / sfs795qs.gnqqa159;
					thrust = sfs795qs.r7y7k55s.Interpolate(t4v79cv3.q38c46o1) * dryThrottle;
					machLimit = sfs795qs.bz3hv6ow;
					altitudeLimit = sfs795qs.uti9697r;
					dryThrust = true;
				}
			}
			else
			{
				thrust = sfs795qs.r7y7k55s.Interpolate(t4v79cv3.q38c46o1) * throttle * FadeNearLimit(t4v79cv3.q38c46o1, sfs795qs.bz3hv6ow);
				machLimit = sfs795qs.bz3hv6ow;
				altitudeLimit = sfs795qs.uti9697r;
			}
			thrust *= sfs795qs.u44n9482.Interpolate(quc4mf99.position.z);
			if (!dryThrust)
			{
				if (sfs795qs.ue842w53 != null)
				{
					machLimit = sfs795qs.ue842w53.Interpolate(quc4mf99.position.z);
				}
			}
			else if (sfs795qs.strat005 != null)
			{
				machLimit = sfs795qs.strat005.Interpolate(quc4mf99.position.z);
			}
			// The speed limit rises linearly with altitude by fzsbxfsm. Thrust then fades near the
			// speed, Mach and altitude limits in turn.
			double speedLimit = sfs795qs.vib415n6 + sfs795qs.fzsbxfsm * quc4mf99.position.z;
			thrust *= FadeNearLimit(t4v79cv3.d523yj8r, speedLimit * speedLimitScale);
			thrust *= FadeNearLimit(t4v79cv3.q38c46o1, machLimit * speedLimitScale);
			return thrust * FadeNearLimit(quc4mf99.position.z, altitudeLimit);
		}

		/// <summary>
		/// With hgm65956 below 1, the Mach fraction is 0.3×hgm65956+0.6 (0.8 gives 0.84). Above
		/// min(1, qzfjtkg0), the g limit blends down to b6xk7y6t over 0.1 Mach, reaching halfway at
		/// 0.05 over.
		/// </summary>
		private void UpdateLimits(double speedOfSound, double sqrtDensityRatio)
		{
			double machFraction = 0.9;
			if (sfs795qs.hgm65956 < 1.0)
			{
				machFraction = sfs795qs.hgm65956 * 0.3 + 0.6;
			}
			double gLimit = sfs795qs.bx3qi928;
			if (sfs795qs.b6xk7y6t < gLimit)
			{
				double machThreshold = 1.0;
				if (machThreshold > sfs795qs.qzfjtkg0)
				{
					machThreshold = sfs795qs.qzfjtkg0;
				}
				if (t4v79cv3.q38c46o1 > machThreshold)
				{
					double machExcess = t4v79cv3.q38c46o1 - machThreshold;
					if (machExcess > 0.1)
					{
						gLimit = sfs795qs.b6xk7y6t;
					}
					else
					{
						double gRange = gLimit - sfs795qs.b6xk7y6t;
						gLimit = sfs795qs.b6xk7y6t + gRange * (1.0 - machExcess * 10.0);
					}
				}
			}
			double cornerSpeed = sfs795qs.t7q7s6id;
			// Corner speed is capped at the equivalent speed of that Mach fraction. The g limit
			// then drops with the squared ratio, and the stored limit is never below 2.5.
			double speedCap = machFraction * speedOfSound * sqrtDensityRatio;
			if (cornerSpeed > speedCap)
			{
				cornerSpeed = speedCap;
				gLimit *= cornerSpeed * cornerSpeed / (sfs795qs.t7q7s6id * sfs795qs.t7q7s6id);
			}
			t4v79cv3.w2z59166 = System.Math.Max(2.5, gLimit * limitScale);
			t4v79cv3.hi615ns7 = cornerSpeed;
			// gllm4q5h is 1 at 0.1 Mach or more below s6ez2087 and falls linearly to 0 there, so
			// 0.05 below gives 0.5.
			if (sfs795qs.sod85zl8 > 0.0)
			{
				double machMargin = sfs795qs.s6ez2087 - t4v79cv3.q38c46o1;
				if (machMargin <= 0.0)
				{
					t4v79cv3.gllm4q5h = 0.0;
				}
				else if (machMargin >= 0.1)
				{
					t4v79cv3.gllm4q5h = 1.0;
				}
				else
				{
					t4v79cv3.gllm4q5h = machMargin * 10.0;
				}
			}
		}

		/// <summary>
		/// Returns 0.6+0.4×condition below a condition of 1, so 0.5 gives 0.8. It returns 1 with no
		/// owner or a condition of at least 1.
		/// </summary>
		private double DamageFactor()
		{
			double factor = 1.0;
			if (owner != null)
			{
				double condition = owner.f8n05oy1;
				if (condition < 1.0)
				{
					factor = 0.6 + 0.4 * condition;
				}
			}
			return factor;
		}

		/// <summary>
		/// Thrust falls as 1/forward speed above 1: o7029511 of 1000 at speed 100 with full
		/// throttle gives 8.7 before the altitude factor. It is capped at wi561m4o and faded near
		/// the Mach, speed and altitude limits.
		/// </summary>
		private double ComputePropellerThrust()
		{
			double throttle = m17t797e.vf9pm7a2.kxi9g32u * DamageFactor();
			Vector3D bodyVelocity = quc4mf99.GetBodyVelocity();
			double forwardSpeed = bodyVelocity.y;
			double invSpeed = 1.0;
			if (forwardSpeed > 1.0)
			{
				invSpeed /= forwardSpeed;
			}
			double thrust = 0.87 * invSpeed * sfs795qs.vf9htr79.o7029511 * throttle;
			thrust *= sfs795qs.u44n9482.Interpolate(quc4mf99.position.z);
			thrust = System.Math.Min(thrust, sfs795qs.vf9htr79.wi561m4o);
			thrust *= FadeNearLimit(t4v79cv3.q38c46o1, sfs795qs.bz3hv6ow * speedLimitScale);
			thrust *= FadeNearLimit(t4v79cv3.d523yj8r, sfs795qs.vib415n6 * speedLimitScale);
			return thrust * FadeNearLimit(quc4mf99.position.z, sfs795qs.x5rg5839);
		}
	}
}
