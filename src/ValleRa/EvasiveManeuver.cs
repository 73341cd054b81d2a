/*
 * Shared flight-control layer for the maneuver classes. Start(m49ool7v) binds the controller and
 * then runs the subclass Start; each subclass Update calls these helpers once per frame. The
 * helpers write the e1r6q888 inputs under controller.pd042278: v0793dcj from the pitch helpers,
 * n98w27f2 from ControlRoll, vf9pm7a2 as the clamped throttle and bi3xm0ns from the brake logic.
 * The pitch channel's final value depends on call order: ControlPitch overwrites it, the turn
 * helpers cap or scale what is there, and ApplyPitchTrim subtracts pitchTrim and zeroes it.
 * prevHeadingError carries the heading error between frames so the turn helpers can take its rate
 * over controller.s2heo97b.
 */
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	public abstract partial class EvasiveManeuver
	{
		/// <summary>
		/// Set by Start(m49ool7v) before the subclass Start runs; every helper dereferences it, so
		/// none may run before that call.
		/// </summary>
		public m49ool7v controller;

		public bool limitMinAltitude;
		public bool limitMaxAltitude;
		public double pitchMax;
		public double rollMax;
		public double altitudeCmd;
		public double speedCmd;
		public double rollCmd;
		/// <summary>
		/// Accumulated within a frame by the turn helpers and ControlThrust and consumed by
		/// ApplyPitchTrim.
		/// </summary>
		public double pitchTrim;
		public bool afterburnerAllowed;
		/// <summary>
		/// Counts down by controller.s2heo97b inside ControlThrust and is reset to 4 whenever the
		/// throttle crosses controller.i5eul7n5.gnqqa159, holding the throttle on its new side
		/// until it expires.
		/// </summary>
		public double afterburnerTimer;
		/// <summary>
		/// Normalized error from the last turn call; ResetCommands seeds it with
		/// controller.e112551j.abjt0lmi.
		/// </summary>
		public double prevHeadingError;

		public abstract bool Start();
		public abstract bool Update();

		protected EvasiveManeuver()
		{
		}

		/// <summary>
		/// Binds the controller first because every subclass Start reads it.
		/// </summary>
		public bool Start(m49ool7v aiController)
		{
			controller = aiController;
			return Start();
		}

		public double AdjustSpeedError(double speedError)
		{
			// Only reshapes the error when every gate holds: gsyk1r33 below 14, bhfmr432 below 4,
			// m0mvn6o8 and ue1i0646 present and pd042278.u75sj1w8 false; otherwise the input
			// passes through unchanged.
			if ((int)controller.gsyk1r33 < 14 && (int)controller.bhfmr432 < 4 && HasTarget() == true &&
				controller.pd042278.u75sj1w8 == false && controller.ue1i0646 != null)
			{
				Vector3D threatToSelf = controller.p1x3koz8 - controller.m0mvn6o8;
				// Projects the offset from m0mvn6o8 to this aircraft onto m0mvn6o8's J axis, and
				// below onto this aircraft's own J axis; both must be positive to continue.
				double aheadOfThreat = threatToSelf * controller.m0mvn6o8.GetOrientationVectorJ();
				if (aheadOfThreat > 0.0)
				{
					double threatBehind = threatToSelf * controller.p1x3koz8.GetOrientationVectorJ();
					if (threatBehind > 0.0)
					{
						double skillFactor = 0.25 * (double)controller.bhfmr432;
						// Product of the two projections over the squared distance, which is at
						// most 1, scaled by 1 - 0.25*bhfmr432; with the offset along both J axes
						// and bhfmr432 2 this gives 0.5.
						double weight = aheadOfThreat * threatBehind / threatToSelf.GetSquare() * (1.0 - skillFactor);
						double nearRange = 240.0;
						double farRange = 360.0;
						double targetSpeed = controller.ue1i0646.d523yj8r;
						double slowSpeed = skillFactor * controller.v82r11c1;
						double fastSpeed = 5.0 * controller.i5eul7n5.vib415n6;
						double desiredSpeed = targetSpeed;
						bool slowDown = true;
						// Under 240 the desired speed blends from ue1i0646's speed toward 5 times
						// vib415n6 and the afterburner is allowed; at 120 it is halfway between
						// the two.
						if (aheadOfThreat < nearRange)
						{
							slowDown = false;
							double nearRatio = aheadOfThreat / nearRange;
							desiredSpeed = targetSpeed * nearRatio + fastSpeed * (1.0 - nearRatio);
							afterburnerAllowed = true;
						}
						else
						{
							// Between 240 and 360 the desired speed is ue1i0646's speed; from 360
							// to 600 it blends toward slowSpeed (480 is halfway), and beyond 600
							// it is slowSpeed with the afterburner off.
							if (aheadOfThreat > farRange)
							{
								if (aheadOfThreat > 600.0)
								{
									desiredSpeed = slowSpeed;
									afterburnerAllowed = false;
								}
								else
								{
									double farRatio = (aheadOfThreat - farRange) / (600.0 - farRange);
									desiredSpeed = slowSpeed * farRatio + targetSpeed * (1.0 - farRatio);
								}
							}
						}
						double desiredError = desiredSpeed - controller.e112551j.d523yj8r;
						// A caller error already stronger in the chosen direction wins; otherwise
						// the result is the weighted mix of the desired and the incoming errors.
						if (slowDown)
						{
							if (speedError < desiredError)
							{
								return speedError;
							}
						}
						else
						{
							if (speedError > desiredError)
							{
								return speedError;
							}
						}
						return (desiredError * weight) + (speedError * (1.0 - weight));
					}
				}
			}
			return speedError;
		}

		public bool HasTarget()
		{
			if (controller.m0mvn6o8 != null)
			{
				return true;
			}
			return false;
		}

		public bool HasTargetPosition()
		{
			if (controller.m0mvn6o8 != null)
			{
				return true;
			}
			return false;
		}

		public void SetDefaults()
		{
			limitMinAltitude = false;
			limitMaxAltitude = true;
			afterburnerAllowed = false;
			speedCmd = controller.i5eul7n5.x6lq3n9r;
			// Radian constants: 15 degrees of pitch and 60 degrees of roll.
			pitchMax = 0.2617993877991494;
			rollMax = 1.0471975511965976;
			ResetCommands();
		}

		/// <summary>
		/// Combat setup: both altitude limits on, afterburner allowed and 45 degrees of pitch; when
		/// i5eul7n5.sssd6fk5 is true speedCmd takes the larger of x6lq3n9r and v82r11c1.
		/// </summary>
		public void SetCombatDefaults()
		{
			limitMinAltitude = true;
			limitMaxAltitude = true;
			afterburnerAllowed = true;
			speedCmd = controller.v82r11c1;
			pitchMax = 0.7853981633974483;
			rollMax = 1.0471975511965976;
			if (controller.i5eul7n5.sssd6fk5 == true)
			{
				speedCmd = System.Math.Max(controller.i5eul7n5.x6lq3n9r, controller.v82r11c1);
			}
			ResetCommands();
		}

		public void ResetCommands()
		{
			// Starts altitudeCmd at the current height clamped to the allowed band, so a maneuver
			// holds height unless its Start overwrites it.
			ClampAltitudeCmd();
			rollCmd = 0.0;
			pitchTrim = 0.0;
			afterburnerTimer = 0.0;
			prevHeadingError = controller.e112551j.abjt0lmi;
		}

		public void SetAltitudeToMinimum()
		{
			// groundZ is the current z minus controller.e112551j.g36bqfcg; the command sits
			// controller.rmj3x9rk.ocd2wi41 above it.
			double groundZ = controller.p1x3koz8.position.z - controller.e112551j.g36bqfcg;
			altitudeCmd = groundZ + controller.rmj3x9rk.ocd2wi41;
		}

		public void ClampAltitudeCmd()
		{
			double groundZ = controller.p1x3koz8.position.z - controller.e112551j.g36bqfcg;
			double minimumZ = groundZ + controller.rmj3x9rk.ocd2wi41;
			// Clamp takes low, high, then value, so the current z is kept between minimumZ and
			// i5eul7n5.x5rg5839.
			altitudeCmd = Misc.Clamp(minimumZ, controller.i5eul7n5.x5rg5839, controller.p1x3koz8.position.z);
		}

		public void ControlPitch(double pitchError)
		{
			// The input is minus the error plus 0.1 times angular velocity X, so a positive error,
			// as ControlAltitude produces when the nose is below its command, gives a negative
			// input; trim and G-load commands drive it negative the same way.
			controller.pd042278.v0793dcj.e1r6q888 = -1.0 * pitchError - -0.1 * controller.p1x3koz8.GetAngularVelocityX();
		}

		public void ControlRoll(double rollError)
		{
			// Proportional-damped roll: 1.2 per radian of error minus 1.5 times angular velocity
			// Y.
			controller.pd042278.n98w27f2.e1r6q888 = 1.2 * rollError + -1.5 * controller.p1x3koz8.GetAngularVelocityY();
		}

		public void ApplyPitchTrim()
		{
			double trimFactor = 1.0;
			// Negative trim fades below 500 height: factor 0.5 at 250 and 0 at ground level.
			if ((pitchTrim < 0.0) && (controller.e112551j.g36bqfcg < 500.0))
			{
				trimFactor = controller.e112551j.g36bqfcg * 0.002;
			}
			controller.pd042278.v0793dcj.e1r6q888 -= trimFactor * pitchTrim;
			pitchTrim = 0.0;
		}

		public void LimitPitchAtLowSpeed()
		{
			if (controller.e112551j.d523yj8r < controller.v82r11c1)
			{
				// The floor runs from -0.1 at by0h24dw to -1.0 at v82r11c1; halfway between them
				// it is -0.55, and any input below it is raised to it.
				double minimumPitchInput = -0.1 - (0.9 * (controller.e112551j.d523yj8r - controller.by0h24dw) / (controller.v82r11c1 - controller.by0h24dw));
				if (controller.pd042278.v0793dcj.e1r6q888 < minimumPitchInput)
				{
					controller.pd042278.v0793dcj.e1r6q888 = minimumPitchInput;
				}
			}
		}

		public void RollToHeading(double headingError)
		{
			double error = Angle.Normalize(headingError);
			// Positive when the error is shrinking, so subtracting it damps the turn.
			double errorRate = -(error - prevHeadingError) / controller.s2heo97b;
			Angles3D angles = controller.p1x3koz8.GetAngles();
			bool applyTrim = true;
			double aoaLimit = 0.2617993877991494;
			double aoaFactor = 1.0;
			double speedFactor = 1.0;
			double absError = System.Math.Abs(error);
			double rollTarget = 15.0 * error;
			double rollLimit = rollMax;
			// Under 5 degrees of error the roll is proportional-damped, capped at 10 degrees, with
			// no trim; from 5 to 45 degrees the cap is twice the error, so 20 degrees of error
			// allows 40 degrees of bank.
			if (absError < 5.0 * Math.Angle.deg2Rad)
			{
				rollTarget = 7.5 * error + -5.0 * errorRate;
				applyTrim = false;
				rollLimit = System.Math.Min(rollLimit, 10.0 * Math.Angle.deg2Rad);
			}
			else
			{
				if (absError < 45.0 * Math.Angle.deg2Rad)
				{
					rollTarget += -0.5 * errorRate;
					rollLimit = System.Math.Min(rollLimit, absError * 2.0);
				}
			}
			// Trim is dropped when yz42x1q8 exceeds 15 degrees, otherwise scaled down linearly:
			// 7.5 degrees gives aoaFactor 0.5.
			if ((aoaLimit <= 0.0) || (controller.e112551j.yz42x1q8 > aoaLimit))
			{
				applyTrim = false;
			}
			else
			{
				aoaFactor = 1.0 - controller.e112551j.yz42x1q8 / aoaLimit;
			}
			double stallSpeed = controller.by0h24dw;
			// Below by0h24dw the bank is limited to 10 degrees with no trim; within 12.8611 above
			// it both scale with the margin, so 6.43 above gives speedFactor 0.5 and a 15-degree
			// limit.
			if (controller.e112551j.d523yj8r < stallSpeed)
			{
				rollLimit = System.Math.Min(10.0 * Math.Angle.deg2Rad, rollLimit);
				applyTrim = false;
				speedFactor = 0.0;
			}
			else
			{
				double speedMargin = 12.8611;
				double excessSpeed = controller.e112551j.d523yj8r - stallSpeed;
				if (excessSpeed > speedMargin)
				{
					speedFactor = 1.0;
				}
				else
				{
					double marginRatio = excessSpeed / speedMargin;
					speedFactor = marginRatio;
					rollLimit = System.Math.Min((1.0 + marginRatio) * 10.0 * Math.Angle.deg2Rad, rollLimit);
				}
			}
			// Below 250 height the limit is first capped at 90 degrees and then scaled by
			// height*0.004: half at 125 and zero at ground level.
			if (controller.e112551j.g36bqfcg < 250.0)
			{
				if (rollLimit > 90.0 * Math.Angle.deg2Rad)
				{
					rollLimit = Math.Angle.halfPi;
				}
				double altitudeFactor = controller.e112551j.g36bqfcg * 0.004;
				rollLimit = rollLimit * altitudeFactor;
			}
			double rollCommand = Misc.Clamp(-rollLimit, rollLimit, rollTarget);
			ControlRoll(rollCommand - angles.roll);
			if (applyTrim)
			{
				Vector3D up = controller.p1x3koz8.GetOrientationVectorK();
				// While banked toward the error, trim grows as the up vector tilts (0.0575 at up.z
				// 0.8, flat 0.23 at 0.5 or less), the whole pitchTrim is scaled by both factors
				// and the pitch input is capped at up.z; banked the other way, the input is scaled
				// by |up.z|.
				if (((error > 0.0) && (angles.roll > 0.0)) || ((error < 0.0) && (angles.roll < 0.0)))
				{
					if (up.z > 0.5)
					{
						pitchTrim = pitchTrim + 0.23 * (1.0 / up.z - 1.0);
					}
					else
					{
						pitchTrim = pitchTrim + 0.23;
					}
					pitchTrim = pitchTrim * aoaFactor * speedFactor;
					if (controller.pd042278.v0793dcj.e1r6q888 > up.z)
					{
						controller.pd042278.v0793dcj.e1r6q888 = up.z;
					}
				}
				else
				{
					controller.pd042278.v0793dcj.e1r6q888 *= System.Math.Abs(up.z);
				}
			}
			prevHeadingError = error;
		}

		public void TurnToHeading(double headingError, double rollBias)
		{
			double error = Angle.Normalize(headingError);
			double errorRate = -(error - prevHeadingError) / controller.s2heo97b;
			Angles3D angles = controller.p1x3koz8.GetAngles();
			double rollLimit = rollMax;
			// Within 90 degrees a positive rollBias shrinks rollMax by 1 - rollBias, never below
			// 60 degrees; past 90 degrees the limit is 90.
			if ((error < Math.Angle.halfPi) && (error > -Math.Angle.halfPi))
			{
				if (rollBias > 0.0)
				{
					double biasFactor = 1.0 - rollBias;
					rollLimit *= biasFactor;
					if (rollLimit < 60.0 * Math.Angle.deg2Rad)
					{
						rollLimit = 60.0 * Math.Angle.deg2Rad;
					}
				}
			}
			else
			{
				rollLimit = 90.0 * Math.Angle.deg2Rad;
			}
			// A negative bias overrides this: -0.25 gives 112.5 degrees and anything below -0.5
			// gives 135; when i5eul7n5.c6729364 is false the result is still capped at 60.
			if (rollBias < 0.0)
			{
				if (rollBias >= -0.5)
				{
					rollLimit = (90.0 - 90.0 * rollBias) * Math.Angle.deg2Rad;
				}
				else
				{
					rollLimit = 135.0 * Math.Angle.deg2Rad;
				}
			}
			if ((controller.i5eul7n5.c6729364 == false) && (rollLimit > 60.0 * Math.Angle.deg2Rad))
			{
				rollLimit = 60.0 * Math.Angle.deg2Rad;
			}
			if (controller.e112551j.g36bqfcg < 250.0)
			{
				if (rollLimit > 90.0 * Math.Angle.deg2Rad)
				{
					rollLimit = Math.Angle.halfPi;
				}
				rollLimit = rollLimit * (controller.e112551j.g36bqfcg * 0.004);
			}
			double rollCommand = 15.0 * error + -0.5 * errorRate;
			rollCommand = Misc.Clamp(-rollLimit, rollLimit, rollCommand);
			ControlRoll(rollCommand - angles.roll);
			Vector3D up = controller.p1x3koz8.GetOrientationVectorK();
			if (((error > 0.0) && (angles.roll > 0.0)) || ((error < 0.0) && (angles.roll < 0.0)))
			{
				// Base trim rises with bhfmr432 (0.368 at 2) and fades to zero as |up.z| goes from
				// 0.5 to 1; a negative bias with up.z positive subtracts rollBias*up.z, so -1 at
				// 0.3 removes 0.3.
				double baseTrim = 0.23 * (1.0 + 0.3 * (double)controller.bhfmr432);
				double absUp = System.Math.Abs(up.z);
				double trimIncrement = 0.0;
				if (absUp > 0.5)
				{
					trimIncrement = baseTrim * (1.0 - 2.0 * (absUp - 0.5));
				}
				else
				{
					trimIncrement = baseTrim;
				}
				if ((rollBias < 0.0) && (up.z > 0.0))
				{
					trimIncrement += rollBias * up.z;
				}
				if (trimIncrement > 0.0)
				{
					// A positive increment replaces any negative trim left by ControlThrust
					// instead of adding to it.
					if (pitchTrim < 0.0)
					{
						pitchTrim = trimIncrement;
					}
					else
					{
						pitchTrim += trimIncrement;
					}
				}
				if (controller.pd042278.v0793dcj.e1r6q888 > up.z)
				{
					controller.pd042278.v0793dcj.e1r6q888 = up.z;
				}
			}
			else
			{
				controller.pd042278.v0793dcj.e1r6q888 *= System.Math.Abs(up.z);
			}
			prevHeadingError = error;
		}

		public void ControlAltitude(double altitudeError, double climbRateCmd)
		{
			Angles3D angles = controller.p1x3koz8.GetAngles();
			// Height error and vertical-speed error each count 0.01 radian per unit.
			double pitchCommand = 0.01 * altitudeError + -0.01 * (controller.p1x3koz8.velocity.z - climbRateCmd);
			double pitchOffset = 4.0 * Math.Angle.deg2Rad;
			double liftSlope = controller.i5eul7n5.q79928iu;
			if (liftSlope > 0.0)
			{
				// Default offset is 4 degrees; when q79928iu is positive it becomes mass times
				// 9.80665 over q79928iu, capped at 8 degrees.
				pitchOffset = System.Math.Min(controller.p1x3koz8.GetMass() * 9.80665 / liftSlope, 8.0 * Math.Angle.deg2Rad);
			}
			pitchCommand += pitchOffset;
			// The caps widen away from the limits: with pitchMax 15 degrees and pitch 7.5 the
			// ceiling is 60 degrees; at -5 degrees of pitch the floor is -55.
			if (angles.pitch > 0.0)
			{
				double upperLimit = pitchMax;
				if (angles.pitch < pitchMax)
				{
					upperLimit += 90.0 * Math.Angle.deg2Rad * (1.0 - angles.pitch / pitchMax);
				}
				pitchCommand = System.Math.Min(upperLimit, pitchCommand);
			}
			else
			{
				double lowerLimit = -10.0 * Math.Angle.deg2Rad;
				if (angles.pitch > -10.0 * Math.Angle.deg2Rad)
				{
					lowerLimit -= 90.0 * Math.Angle.deg2Rad * (1.0 - angles.pitch / (-10.0 * Math.Angle.deg2Rad));
				}
				pitchCommand = System.Math.Max(lowerLimit, pitchCommand);
			}
			double pitchError = pitchCommand - angles.pitch;
			Matrix3D orientation = controller.p1x3koz8.GetOrientation();
			// levelFactor falls as |i.z| grows and turns negative when k.z is negative. A positive
			// error is divided by it or set to 1.0 when it is not larger, so at 0.5 an error of
			// 0.2 becomes 0.4 and 0.6 becomes 1.0; inverted, every positive error becomes 1.0.
			double levelFactor = 1.0 - System.Math.Abs(orientation.i.z);
			if (orientation.k.z < 0.0)
			{
				levelFactor *= -1.0;
			}
			if (pitchError > 0.0)
			{
				if (levelFactor > pitchError)
				{
					pitchError /= levelFactor;
				}
				else
				{
					pitchError = 1.0;
				}
			}
			else
			{
				pitchError *= levelFactor;
			}
			ControlPitch(pitchError);
		}

		public void ControlThrust(double speedError, bool useSpeedBrake)
		{
			// AdjustSpeedError only runs when u7630jy9.k5978j9m returns false for i5eul7n5.
			if (u7630jy9.k5978j9m(controller.i5eul7n5) == false)
			{
				speedError = AdjustSpeedError(speedError);
			}
			double baseThrottle = h87890pk.knl0rz2a(controller.i5eul7n5);
			double throttle = baseThrottle;
			// Inside 1.28611 of error the throttle stays at the base value; outside it each unit
			// adds 0.05, so 10 too slow adds 0.5.
			bool withinTolerance = System.Math.Abs(speedError) < 1.28611;
			if (withinTolerance == false)
			{
				throttle += 0.05 * speedError;
			}
			double acceleration = controller.p1x3koz8.GetBodyAccelerationY();
			// Acceleration damping doubles near the target speed or when acceleration opposes the
			// error.
			if (withinTolerance || ((acceleration * speedError) < 0.0))
			{
				acceleration *= 2.0;
			}
			throttle += -0.01 * acceleration;
			double maxThrottle = 1.0;
			double minThrottle = 0.0;
			double militaryPower = controller.i5eul7n5.gnqqa159;
			bool wasAfterburner = controller.pd042278.vf9pm7a2.e1r6q888 > militaryPower;
			// With i5eul7n5.j9164xrl set, throttle stays just under gnqqa159 unless
			// afterburnerAllowed. Already above it, the ceiling is 1 and the floor stays above
			// gnqqa159 until the timer expires; below it, it needs the timer expired and an error
			// over 50.
			if (controller.i5eul7n5.j9164xrl == true)
			{
				double afterburnerThrottle = militaryPower + 0.01;
				double belowAfterburner = militaryPower - 0.01;
				maxThrottle = belowAfterburner;
				if (afterburnerAllowed == true)
				{
					afterburnerTimer -= controller.s2heo97b;
					if (wasAfterburner == true)
					{
						maxThrottle = 1.0;
						if (afterburnerTimer > 0.0)
						{
							minThrottle = afterburnerThrottle;
						}
					}
					else
					{
						if ((afterburnerTimer < 0.0) && (speedError > 50.0))
						{
							maxThrottle = 1.0;
						}
					}
				}
			}
			controller.pd042278.vf9pm7a2.e1r6q888 = Misc.Clamp(minThrottle, maxThrottle, throttle);
			bool isAfterburner = controller.pd042278.vf9pm7a2.e1r6q888 > militaryPower;
			if (wasAfterburner != isAfterburner)
			{
				afterburnerTimer = 4.0;
			}
			// Negative throttle adds up to 10 degrees of pitch-up trim; demand over the ceiling
			// above twice ocd2wi41 removes trim, faded in over the first 100 of height.
			if (throttle < 0.0)
			{
				double trimIncrease = -0.004 * throttle;
				pitchTrim += System.Math.Min(trimIncrease, 0.17453292519943295);
			}
			else
			{
				if ((throttle > maxThrottle) && (controller.e112551j.g36bqfcg > (controller.rmj3x9rk.ocd2wi41 * 2.0)))
				{
					double altitudeFactor = 1.0;
					double heightAboveMinimum = controller.e112551j.g36bqfcg - controller.rmj3x9rk.ocd2wi41 * 2.0;
					if (heightAboveMinimum < 100.0)
					{
						altitudeFactor = heightAboveMinimum * 0.01;
					}
					double trimDecrease = altitudeFactor * (0.004 * (throttle - maxThrottle));
					pitchTrim -= System.Math.Min(trimDecrease, 0.17453292519943295);
				}
			}
			// The brake is set to 1 only when useSpeedBrake is set, throttle is not positive and
			// the error is below -50; it is zeroed when any of the first three conditions fails,
			// and otherwise keeps its last value.
			if ((useSpeedBrake == false) || (throttle > 0.0) || (speedError >= 0.0))
			{
				controller.pd042278.bi3xm0ns.e1r6q888 = 0.0;
			}
			else
			{
				if (speedError < -50.0)
				{
					controller.pd042278.bi3xm0ns.e1r6q888 = 1.0;
				}
			}
		}

		public void ControlGLoad(double gLoad)
		{
			// One G gives zero input and seven give -1.2.
			controller.pd042278.v0793dcj.e1r6q888 = -0.2 * (gLoad - 1.0);
		}

		public double LimitRollAngle(double roll)
		{
			double rollLimit = 180.0 * Math.Angle.deg2Rad;
			double minimumHeight = controller.rmj3x9rk.ocd2wi41 * 2.0;
			// Below twice ocd2wi41 the roll target is limited to 63 degrees instead of 180, and in
			// LimitPitchAngle the dive limit rises to -5 degrees.
			if (controller.e112551j.g36bqfcg < minimumHeight)
			{
				rollLimit = 63.0 * Math.Angle.deg2Rad;
			}
			return Misc.Clamp(-rollLimit, rollLimit, roll);
		}

		public double LimitPitchAngle(double pitch)
		{
			double upperLimit = 90.0 * Math.Angle.deg2Rad;
			double lowerLimit = -1.0 * 90.0 * Math.Angle.deg2Rad;
			double minimumHeight = controller.rmj3x9rk.ocd2wi41 * 2.0;
			if (controller.e112551j.g36bqfcg < minimumHeight)
			{
				lowerLimit = -5.0 * Math.Angle.deg2Rad;
			}
			return Misc.Clamp(lowerLimit, upperLimit, pitch);
		}

		public double GetSafeAltitude(double altitude)
		{
			double projectTime = 6.0;
			double groundZ = controller.p1x3koz8.position.z - controller.e112551j.g36bqfcg;
			double projectedZ = groundZ + controller.rmj3x9rk.ocd2wi41;
			// Descending raises the floor by six seconds of sink: -20 vertical speed adds 120.
			if (controller.p1x3koz8.velocity.z < 0.0)
			{
				projectedZ -= controller.p1x3koz8.velocity.z * projectTime;
			}
			if (altitude < projectedZ)
			{
				return projectedZ;
			}
			return altitude;
		}

		public Vector3D GetLeadVector(RigidBody target, double timePerMeter)
		{
			Vector3D lineOfSight = target - controller.p1x3koz8;
			// Lead time is distance times timePerMeter: 2000 at 0.001 gives 2 s, raising z by 19.6
			// and adding 2 s of target velocity.
			double leadTime = lineOfSight.GetMagnitude() * timePerMeter;
			lineOfSight.z += 0.5 * leadTime * leadTime * 9.80665;
			lineOfSight += target.velocity * leadTime;
			return lineOfSight;
		}

		public Vector3D GetLeadVector(RigidBody target, double timePerMeter, Vector3D acceleration)
		{
			Vector3D lineOfSight = target - controller.p1x3koz8;
			double leadTime = lineOfSight.GetMagnitude() * timePerMeter;
			double halfTimeSquared = 0.5 * leadTime * leadTime;
			lineOfSight.z += halfTimeSquared * 9.80665;
			lineOfSight += target.velocity * leadTime;
			Vector3D accelerationOffset = acceleration;
			// Adds the extra acceleration's half-t-squared displacement on top of the gravity and
			// velocity terms.
			accelerationOffset *= halfTimeSquared;
			lineOfSight += accelerationOffset;
			return lineOfSight;
		}

		public double GetBearingToLocation(Vector3D location)
		{
			double deltaX = location.x - controller.p1x3koz8.position.x;
			double deltaY = location.y - controller.p1x3koz8.position.y;
			// deltaX goes first, the same order GetBearingToBody uses, so the two return matching
			// angles.
			return SafeTrig.Atan2(deltaX, deltaY);
		}

		public double GetBearingToBody(RigidBody target)
		{
			double deltaX = target.position.x - controller.p1x3koz8.position.x;
			double deltaY = target.position.y - controller.p1x3koz8.position.y;
			return SafeTrig.Atan2(deltaX, deltaY);
		}
	}
}
