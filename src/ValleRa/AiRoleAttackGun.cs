/*
 * Flies a gun attack on the current enemy, one Update call per tick. Each tick it leads the
 * enemy's acceleration, rolls and pitches the nose onto the aim vector, sets throttle to hold
 * firing distance, and opens or closes gun bursts. Start must succeed first, because it seeds the
 * burst timer, the burst count and the random pitch bias that Update reads. mCooldown does two
 * jobs: it counts up through a burst, and after the burst it counts down from 1.0 as the pause
 * before the next one.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleAttackGun : AiRole
	{
		/// <summary>
		/// Length of the current burst, in the same units as aiMind.updateTime. It is reset to
		/// burstDuration for each burst and may be shortened in hard mode.
		/// </summary>
		private double mTotalCooldown;

		private double mCooldown;

		/// <summary>
		/// Bursts completed since Start. Added to difficulty, it raises how much enemy acceleration
		/// is led, capped at 4 steps.
		/// </summary>
		private int mGunCount;

		/// <summary>
		/// Random bias chosen once in Start and subtracted from every pitch target.
		/// </summary>
		private double mReloadTime;

		/// <summary>
		/// Set when a burst opens, from whether the target lies on the negative body-z side. It
		/// picks the sweep direction of the in-burst aim offset.
		/// </summary>
		private bool mTransTurnDirect;

		public override bool Start()
		{
			if (CheckEnemy())
			{
				SetGunData();
				mTotalCooldown = aiMind.tactics.burstDuration;
				mCooldown = 0.0;
				mGunCount = 0;
				mReloadTime = Math.Random.GetRandom(0.2);
				mTransTurnDirect = false;
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (CheckEnemy())
			{
				double num = aiMind.skill.gunSpread;
				Angles3D angles = aiMind.enemyCraft.GetAngles();
				Matrix3D orientation = aiMind.enemyCraft.GetOrientation();
				Vector3D acceleration = aiMind.enemyCraft.acceleration;
				Angles3D angles2 = aiMind.craft.GetAngles();
				Matrix3D orientation2 = aiMind.craft.GetOrientation();
				double num2 = 0.0;
				if (aiMind.controls.fireGun)
				{
					// While firing, num2 becomes the elapsed fraction of the burst, from 0 to 1.
					// Example: burstDuration 2 with updateTime 0.5 ends the burst on the fourth
					// tick; two more ticks then bring mCooldown from 1.0 to 0, so a new burst may
					// start.
					mCooldown += aiMind.updateTime;
					if (mCooldown < mTotalCooldown)
					{
						num2 = Math.Misc.Clamp<double>(0.0, 1.0, mCooldown / mTotalCooldown);
					}
					else
					{
						aiMind.controls.fireGun = false;
						mCooldown = 1.0;
						mGunCount++;
					}
				}
				else if (mCooldown > 0.0)
				{
					mCooldown -= aiMind.updateTime;
				}
				// The lead fraction is difficulty plus bursts, capped at 4, times 0.4, clamped to
				// 1; difficulty 2 with no bursts gives 0.8. From a sum of 3 upward, the first half
				// of a burst adds up to 0.1 after the clamp, so the fraction can reach 1.1.
				int num3 = (int)aiMind.difficulty + mGunCount;
				int num4 = System.Math.Min(4, num3);
				double energyFlowRatio = aiMind.enemyState.speed;
				double servoRate = aiMind.enemyState.gForce;
				double num5 = Math.Misc.Clamp<double>(0.0, 1.0, num4 * 0.4);
				if (num3 >= 3 && num2 < 0.5)
				{
					num5 += 0.1 * (1.0 - 2.0 * num2);
				}
				acceleration *= num5;
				Vector3D vectorBase = GetVectorBase(aiMind.enemyCraft, 0.001, acceleration);
				double square = vectorBase.GetSquare();
				double num6 = 1.0;
				double num7 = 1.0;
				// Past unit length the aim vector is normalised. num6 keeps the distance and num7
				// its inverse; both stay 1 when the target is closer.
				if (square > 1.0)
				{
					num6 = System.Math.Sqrt(square);
					num7 /= num6;
					vectorBase *= num7;
				}
				double maxCheckDist = aiMind.tactics.gunCheckRange;
				double maxAimDist = aiMind.tactics.gunAimRange;
				double minDistanceSquare = aiMind.tactics.gunMinRange;
				// The tactics ranges are compared with squared lengths here, not with distances.
				bool flag = square < maxCheckDist;
				// This is the aim vector in the body frame, with y along the nose. num8 is the
				// squared forward distance.
				Vector3D vector3D = vectorBase * orientation2;
				double num8 = square * vector3D.y * vector3D.y;
				double num9 = System.Math.Abs(vector3D.x);
				double num10 = Math.SafeTrig.Atan2(vector3D.x, vector3D.z);
				// When the target is well ahead but below, the roll angle is mirrored so that a
				// small roll reaches it instead of a roll past 90 degrees.
				if (System.Math.Abs(num10) > Math.Angle.halfPi && vector3D.y > aiMind.tactics.gunAimDot)
				{
					num10 = ((num10 > 0.0) ? (Math.Angle.pi - num10) : (-Math.Angle.pi - num10));
				}
				double num11 = 0.0;
				double num12 = Math.Angle.Normalize(angles.yaw - angles2.yaw);
				// flag2 marks headings more than 90 degrees apart. Only when it is clear is the
				// enemy's bank matched.
				bool flag2 = System.Math.Abs(num12) > Math.Angle.halfPi;
				if (!flag2)
				{
					num11 = Math.Angle.Normalize(angles.roll - angles2.roll);
				}
				// Desired bank is 15 times the heading difference, limited to ±pi/3. Half of the
				// remaining bank error is added when it turns the same way as the aim roll.
				double val = Math.Misc.Clamp<double>(-1.0471975511965976, 1.0471975511965976, num12 * 15.0);
				double num13 = val - angles2.roll;
				if (num13 * num10 > 0.0)
				{
					num11 += 0.5 * num13;
				}
				num11 *= 1.0;
				double num14 = 0.0;
				if (vector3D.y > aiMind.tactics.gunAimDot)
				{
					// The blend weight grows with off-axis error. An x²+z² of 0.02 gives 0.1,
					// mostly matching the enemy's bank; 0.5 or more gives pure aim roll.
					double num15 = Math.Misc.Clamp<double>(0.1, 1.0, 2.0 * (vector3D.x * vector3D.x + vector3D.z * vector3D.z));
					num14 = checkRollOver(num10 * num15 + num11 * (1.0 - num15));
				}
				else if (num9 > 0.5)
				{
					num14 = num10;
				}
				else
				{
					double num16 = 2.0 * num9;
					num14 = num10 * num16 + num11 * (1.0 - num16);
				}
				Vector3D bodyVelocity = aiMind.craft.GetBodyVelocity();
				// Sideways body velocity feeds back into roll at a gain of 0.1.
				num14 += bodyVelocity.x * -0.1;
				SetRoll(num14);
				double num17 = 0.0;
				if (aiMind.controls.fireGun)
				{
					// While firing, the aim point walks across the target as the burst progresses.
					// The shift is scaled by gun spread and inverse distance, in the direction
					// chosen when the burst opened.
					num17 = (this.mTransTurnDirect ? -1.0 : 1.0) * num * num7 * num2;
				}
				double num18 = 5.0 * Math.SafeTrig.Atan2(vector3D.z + num17, vector3D.y);
				// Nose-down pitch commands get 1.5 times the gain.
				if (num18 < 0.0)
				{
					num18 *= 1.5;
				}
				double servoRateRatio = -0.2;
				aiMind.controls.pitchControl.target = -1.0 * num18 - servoRateRatio * aiMind.craft.GetAngularVelocityX() - this.mReloadTime;
				if (flag)
				{
					// Inside the minimum range, throttle is cut by the full own speed if faster
					// than the enemy; otherwise it is held.
					if (square < minDistanceSquare)
					{
						if (aiMind.ownState.speed > energyFlowRatio)
						{
							SetThrottle(-aiMind.ownState.speed, true);
						}
						else
						{
							SetThrottle(0.0, true);
						}
					}
					else
					{
						double num19 = energyFlowRatio;
						// Otherwise the target is the enemy's speed. When faster, it eases off by
						// 0.001 per unit below the aim range; beyond that range it adds 0.0001 per
						// unit times the forward dot product. For example, an excess of 10000 with
						// a dot of 0.5 adds 0.5.
						if (num8 < maxAimDist)
						{
							if (aiMind.ownState.speed > energyFlowRatio)
							{
								num19 += (num8 - maxAimDist) * 0.001;
							}
						}
						else
						{
							double num20 = vectorBase * orientation2.j;
							if (num20 > 0.0)
							{
								num19 += (num8 - maxAimDist) * 0.0001 * num20;
							}
						}
						SetThrottle(num19 - aiMind.ownState.speed, true);
					}
					// A burst opens only when the gun is not firing, the post-burst pause has run
					// out, and bank is under gunMaxBank.
					if (!aiMind.controls.fireGun && this.mCooldown <= 0.0 && System.Math.Abs(angles2.roll) < aiMind.tactics.gunMaxBank)
					{
						double reloadDuration = 0.0;
						double num21 = num;
						double val2 = orientation.j * orientation2.j;
						// This is the miss vector between aim and nose, scaled back to distance.
						// Within the gun spread, or close ahead when not head-on, the value is set
						// to 2 so the aim test passes. Otherwise the aim point is pulled toward
						// the nose by the spread, and the nose-to-aim dot product is used.
						Vector3D value = num6 * (vectorBase - orientation2.j);
						double magnitude = value.GetMagnitude();
						if (magnitude <= num21 || (!flag2 && num8 < num21 * num21))
						{
							reloadDuration = 2.0;
						}
						else
						{
							if (num21 < num6)
							{
								if (magnitude > 1.0)
								{
									value /= magnitude;
								}
								vectorBase -= num21 * num7 * value;
							}
							reloadDuration = orientation2.j * vectorBase;
						}
						if (reloadDuration > aiMind.tactics.gunAimDot || (flag2 && reloadDuration > 0.966))
						{
							mTotalCooldown = aiMind.tactics.burstDuration;
							if (aiMind.settings.useHardMode)
							{
								// Hard mode picks a short burst when the target is close and not
								// head-on, with g-force within 1 of the enemy's and bank within
								// 0.26 rad of it. Below difficulty 3, with forward axes whose dot
								// product is under 0.5, it instead gets a 25 percent chance.
								bool flag4 = false;
								bool flag5 = !flag2 && num8 <= maxAimDist && System.Math.Abs(aiMind.ownState.gForce - servoRate) <= 1.0 && System.Math.Abs(Math.Angle.Normalize(angles.roll - angles2.roll)) <= 0.2617993877991494;
								if (num8 <= maxAimDist && !flag2)
								{
									if (flag5)
									{
										flag4 = true;
									}
								}
								else if ((int)aiMind.difficulty < 3 && System.Math.Abs(val2) < 0.5)
								{
									flag4 = Math.Random.CheckChance(25);
								}
								if (flag4)
								{
									mTotalCooldown = aiMind.tactics.shortBurstDuration;
								}
							}
							aiMind.controls.fireGun = true;
							this.mTransTurnDirect = (vector3D.z < 0.0);
						}
					}
				}
				else
				{
					// Out of check range, the craft flies at the greater of cruise and enemy
					// speed, plus a closing term when the target lies ahead.
					double servoRate2 = cruiseSpeed;
					double num22 = vectorBase * orientation2.j;
					if (num22 > 0.0)
					{
						servoRate2 = System.Math.Max(cruiseSpeed, energyFlowRatio) + square * 0.0001 * num22;
					}
					SetThrottle(servoRate2 - aiMind.ownState.speed, false);
					UpdateCameraPan();
				}
				return true;
			}
			return false;
		}
	}
}
