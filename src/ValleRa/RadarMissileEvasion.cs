/*
 * Flies an evasion while controller.e112551j.nrate939 is set. Each Update steers at a lead point
 * on controller.m0mvn6o8, sets thrust by range and, once chaffDelay has run out and the gates
 * pass, sets pd042278.r3hj3g3j and picks a wo861076 outcome. Update returns false when m0mvn6o8 or
 * nrate939 is null or chaffCount reaches 2.
 */
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	public class RadarMissileEvasion : EvasiveManeuver
	{
		private const double MinChaffDelay = 2.5;
		private const double MaxChaff = 5.0;

		private int chaffCount;
		private double chaffDelay;
		private double pitchBias;

		public RadarMissileEvasion() : base()
		{
		}

		public override bool Start()
		{
			if (HasTarget() == true && controller.e112551j.nrate939 != null)
			{
				SetCombatDefaults();
				controller.pd042278.l7r03p4g = controller.e112551j.oc336v0d;
				chaffCount = 0;
				// Negated random value that Update subtracts from the pitch input every frame.
				pitchBias = -Random.GetRandom(0.2);
				ResetChaffDelay();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (HasTarget() == true && controller.e112551j.nrate939 != null && chaffCount < 2)
			{
				if (chaffDelay > 0.0)
				{
					chaffDelay -= controller.s2heo97b;
				}
				Angles3D angles = controller.p1x3koz8.GetAngles();
				double targetSpeed = controller.ue1i0646.d523yj8r;
				// 0.001 per meter means one second of lead per kilometre; the vector is normalized
				// only when longer than 1, otherwise distance stays 1.
				Vector3D leadVector = GetLeadVector(controller.m0mvn6o8, 0.001f);
				double distanceSquared = leadVector.GetSquare();
				double distance = 1.0;
				if (distanceSquared > 1.0)
				{
					distance = System.Math.Sqrt(distanceSquared);
					leadVector /= distance;
				}
				Vector3D bodyVector = controller.p1x3koz8.ConvertToBodyVector(leadVector);
				// Roll error is 7.5 times the lead's body x. If it would carry the roll past 90
				// degrees, it is shifted by pi to the other side: 0.5 becomes -pi + 0.5.
				double rollError = bodyVector.x * 0.5 * 15.0;
				double newRoll = Angle.Normalize(angles.roll + rollError);
				if (System.Math.Abs(newRoll) > Math.Angle.halfPi)
				{
					rollError = (rollError > 0.0) ? -Math.Angle.pi + rollError : Math.Angle.pi + rollError;
				}
				ControlRoll(rollError);
				double pitchError = (2.0 * SafeTrig.Atan2(bodyVector.z, bodyVector.y));
				ControlPitch(pitchError);
				controller.pd042278.v0793dcj.e1r6q888 -= pitchBias;
				if (pitchError > 0.0)
				{
					pitchTrim = (0.23 * System.Math.Abs(rollError));
					ApplyPitchTrim();
				}
				LimitPitchAtLowSpeed();
				double closeRange = 2000.0;
				// Inside 2000 the aircraft brakes with ControlThrust(0, true) when faster than
				// controller.ue1i0646, otherwise passing targetSpeed as the error; beyond it the
				// desired speed rises by 0.0001 per metre past 2000 times closure.
				if (distance < closeRange)
				{
					if (controller.e112551j.d523yj8r > targetSpeed)
					{
						ControlThrust(0.0, true);
					}
					else
					{
						ControlThrust(targetSpeed, false);
					}
				}
				else
				{
					double desiredSpeed = speedCmd;
					double closure = leadVector * controller.p1x3koz8.GetOrientationVectorJ();
					if (closure > 0.0)
					{
						desiredSpeed = targetSpeed + (distance - closeRange) * 0.0001 * closure;
					}
					ControlThrust(desiredSpeed - controller.e112551j.d523yj8r, false);
				}
				// Needs the delay expired, e112551j.p96064k5 below 2, the lead off the nose by
				// more than rmj3x9rk.wa56741b, under 30 degrees of roll and |fjazye07| within
				// u7tn7hub raised 20 percent per bhfmr432 level.
				if (chaffDelay <= 0.0 && controller.e112551j.p96064k5 < 2)
				{
					double offAngle = controller.p1x3koz8.GetAngleOffset(leadVector);
					if (offAngle > controller.rmj3x9rk.wa56741b && System.Math.Abs(angles.roll) < 0.5235987755982988)
					{
						MissileDefinition countermeasure = controller.e112551j.nrate939;
						double gLimit = countermeasure.u7tn7hub * (1.0 + (double)controller.bhfmr432 * 0.2);
						if (System.Math.Abs(controller.e112551j.fjazye07) <= gLimit)
						{
							double effectiveness = iw7rs9bm.b6cxg94d(countermeasure, controller.p1x3koz8, controller.m0mvn6o8, controller.x4kdmj7v.j9w9zj56);
							if (effectiveness > 0.0)
							{
								controller.pd042278.r3hj3g3j = true;
								double successChance = 0.0;
								// bhfmr432 4 or more always passes the first roll and 3 uses
								// p5rgch59; lower levels scale p5rgch59 by the effectiveness. A
								// failed first roll gets a second plain p5rgch59 roll before the
								// last outcome.
								if ((int)controller.bhfmr432 >= 4)
								{
									successChance = 100.0;
								}
								else if ((int)controller.bhfmr432 >= 3)
								{
									successChance = countermeasure.p5rgch59;
								}
								else
								{
									successChance = countermeasure.p5rgch59 * effectiveness;
								}
								if (Random.CheckChance(successChance))
								{
									controller.pd042278.wo861076 = cy1502br.z0j0xpux.a7gr0853;
								}
								else if (Random.CheckChance(countermeasure.p5rgch59))
								{
									controller.pd042278.wo861076 = cy1502br.z0j0xpux.puq05o4t;
								}
								else
								{
									controller.pd042278.wo861076 = cy1502br.z0j0xpux.aybf2m3c;
								}
								ResetChaffDelay();
								chaffCount++;
								if (chaffCount >= 2)
								{
									return false;
								}
							}
						}
					}
				}
				return true;
			}
			return false;
		}

		private void ResetChaffDelay()
		{
			// Sum of three delays, floored at 2.5; a j9w9zj56 below 1 adds up to 5, so 0.6 adds 2.
			chaffDelay = controller.e112551j.nrate939.vs5y65yi + controller.rmj3x9rk.ikl0435h + Random.GetRandom(controller.rmj3x9rk.x6r9wr45);
			if (chaffDelay < MinChaffDelay)
			{
				chaffDelay = MinChaffDelay;
			}
			if (controller.x4kdmj7v.j9w9zj56 < 1.0)
			{
				chaffDelay += 5.0 * (1.0 - controller.x4kdmj7v.j9w9zj56);
			}
		}
	}
}
