/*
 * Steers onto a lead point for a short-range missile shot and fires up to two missiles, at most
 * one per Update call. Start selects the short-range missile, clears the launch count, seeds a
 * random pitch offset and arms the first cooldown; Update then counts that cooldown down each
 * tick. Roll steering uses the same blend of aim roll and enemy-bank matching as the gun attack.
 * Update returns false when the enemy or missile is gone, or right after the second launch.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleAttackMissile : AiRole
	{
		private const double PitchGain = 2.5;

		/// <summary>
		/// Floor on the time between launches, applied before the low-skill delay.
		/// </summary>
		private const double MinCooldown = 2.5;

		/// <summary>
		/// Added in full at missileSkill 0, shrinking linearly to nothing at 1.
		/// </summary>
		private const double LowSkillDelay = 5.0;

		private int mGunCount;

		private double mCooldown;

		/// <summary>
		/// Stored negated, so subtracting it after SetPitch raises the pitch target by the random
		/// amount.
		/// </summary>
		private double mPitchOffset;

		public override bool Start()
		{
			if (CheckEnemy() && aiMind.ownState.shortRangeMissile != null)
			{
				SetGunData();
				aiMind.controls.selectedWeapon = aiMind.ownState.shortRangeMissileId;
				mGunCount = 0;
				mPitchOffset = -Math.Random.GetRandom(0.2);
				StartCooldown();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (CheckEnemy() && aiMind.ownState.shortRangeMissile != null && mGunCount < 2)
			{
				if (mCooldown > 0.0)
				{
					mCooldown -= aiMind.updateTime;
				}
				Angles3D angles = aiMind.enemyCraft.GetAngles();
				Matrix3D orientation = aiMind.enemyCraft.GetOrientation();
				Angles3D angles2 = aiMind.craft.GetAngles();
				double enemySpeed = aiMind.enemyState.speed;
				Vector3D aerialDeviation = aiMind.enemyCraft - aiMind.craft;
				double alignment = orientation.j * aiMind.craft.GetOrientationVectorJ();
				// Lead time runs from 0 when both crafts point the same way to 2 when they point
				// opposite ways. The enemy's velocity over that time is added to the line of
				// sight.
				double leadTime = 2.0 - (alignment + 1.0);
				aerialDeviation += leadTime * aiMind.enemyCraft.velocity;
				double square = aerialDeviation.GetSquare();
				double num = 1.0;
				// Normalised past unit length; num keeps the distance for the throttle rules.
				if (square > 1.0)
				{
					num = System.Math.Sqrt(square);
					aerialDeviation /= num;
				}
				Vector3D vector3D = aiMind.craft.ConvertToBodyVector(aerialDeviation);
				double num2 = System.Math.Abs(vector3D.x);
				double num3 = Math.SafeTrig.Atan2(vector3D.x, vector3D.z);
				double num4 = System.Math.Abs(num3);
				// The target is mirrored the same way as in the gun attack, so a target ahead but
				// below is reached with a small roll.
				if (num4 > Math.Angle.halfPi && vector3D.y > aiMind.tactics.missileAheadRatio)
				{
					num3 = ((num3 > 0.0) ? (Math.Angle.pi - num3) : (-Math.Angle.pi - num3));
				}
				double num5 = 0.0;
				double num6 = Math.Angle.Normalize(angles.yaw - angles2.yaw);
				if (System.Math.Abs(num6) < Math.Angle.halfPi)
				{
					num5 = Math.Angle.Normalize(angles.roll - angles2.roll);
				}
				double val = Math.Misc.Clamp<double>(-1.0471975511965976, 1.0471975511965976, num6 * 15.0);
				double num7 = val - angles2.roll;
				if (num7 * num3 > 0.0)
				{
					num5 += 0.5 * num7;
				}
				double num8 = 0.0;
				if (vector3D.y > aiMind.tactics.missileAheadRatio)
				{
					double num9 = Math.Misc.Clamp<double>(0.1, 1.0, 2.0 * (vector3D.x * vector3D.x + vector3D.z * vector3D.z));
					num8 = checkRollOver(num3 * num9 + num5 * (1.0 - num9));
				}
				else if (num2 > 0.5)
				{
					num8 = num3;
				}
				else
				{
					double num10 = 2.0 * num2;
					num8 = num3 * num10 + num5 * (1.0 - num10);
				}
				SetRoll(num8);
				// Pitch gain is 2.5. When the pitch error is smaller than the sideways error, up
				// to one degree is taken off; nose-down values are then doubled.
				double pitch = PitchGain * Math.SafeTrig.Atan2(vector3D.z, vector3D.y);
				if (System.Math.Abs(pitch) < num2)
				{
					pitch -= System.Math.Min(Math.Angle.deg2Rad, num2);
				}
				if (pitch < 0.0)
				{
					pitch *= 2.0;
				}
				SetPitch(pitch);
				aiMind.controls.pitchControl.target -= mPitchOffset;
				double num13 = 1000.0;
				// Within 1000 units, throttle is held if faster than the enemy; otherwise
				// SetThrottle gets the enemy's speed. Farther out, the target is enemy speed plus
				// 0.0001 per unit of excess distance, times the forward dot product.
				if (num < num13)
				{
					if (aiMind.ownState.speed > enemySpeed)
					{
						SetThrottle(0.0, true);
					}
					else
					{
						SetThrottle(enemySpeed, false);
					}
				}
				else
				{
					double num14 = enemySpeed;
					double num15 = aerialDeviation * aiMind.craft.GetOrientationVectorJ();
					if (num15 > 0.0)
					{
						num14 += (num - num13) * 0.0001 * num15;
					}
					SetThrottle(num14 - aiMind.ownState.speed, false);
				}
				UpdateCameraPan();
				// Launch needs the cooldown elapsed, fewer than two missiles in flight, an aim
				// offset above shortMissileAimDot, and bank under 0.52 rad.
				if (mCooldown <= 0.0 && aiMind.ownState.missilesInFlight < 2)
				{
					double num11 = aiMind.craft.GetAngleOffset(aerialDeviation);
					if (num11 > aiMind.tactics.shortMissileAimDot && System.Math.Abs(angles2.roll) < 0.5235987755982988)
					{
						MissileData firingGun = aiMind.ownState.shortRangeMissile;
						double num12 = firingGun.maxTargetG;
						// The missile's g limit grows 20 percent per difficulty step; difficulty 2
						// allows 1.4 times maxTargetG.
						num12 *= 1.0 + (int)aiMind.difficulty * 0.2;
						if (System.Math.Abs(aiMind.ownState.gForce) <= num12)
						{
							double gunInterceptRating = WeaponMath.GetInterceptRating(firingGun, aiMind.craft, aiMind.enemyCraft, aiMind.skill.missileSkill);
							if (gunInterceptRating > 0.0)
							{
								aiMind.controls.fireMissile = true;
								// The Optimal roll uses a chance of 100 at difficulty 4 and up,
								// the missile's hitChance at 3, and hitChance times the intercept
								// rating below that. If that roll fails, a second hitChance roll
								// gives Normal, else Rushed.
								double chance = 0.0;
								if ((int)aiMind.difficulty >= 4)
								{
									chance = 100.0;
								}
								else if ((int)aiMind.difficulty >= 3)
								{
									chance = firingGun.hitChance;
								}
								else
								{
									chance = firingGun.hitChance * gunInterceptRating;
								}
								if (Math.Random.CheckChance(chance))
								{
									aiMind.controls.launchMode = AiControls.LaunchMode.Optimal;
								}
								else if (Math.Random.CheckChance(firingGun.hitChance))
								{
									aiMind.controls.launchMode = AiControls.LaunchMode.Normal;
								}
								else
								{
									aiMind.controls.launchMode = AiControls.LaunchMode.Rushed;
								}
								// The cooldown is rearmed, and the second launch ends the role at
								// once.
								StartCooldown();
								mGunCount++;
								if (mGunCount >= 2)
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

		private void StartCooldown()
		{
			// Example: a reload of 1 plus a random 0.5 is raised to 2.5; missileSkill 0.6 then
			// adds 2 more, giving 4.5.
			mCooldown = aiMind.ownState.shortRangeMissile.reloadTime + Math.Random.GetRandom(aiMind.tactics.missileLaunchRandom);
			if (mCooldown < MinCooldown)
			{
				mCooldown = MinCooldown;
			}
			if (aiMind.skill.missileSkill < 1.0)
			{
				mCooldown += LowSkillDelay * (1.0 - aiMind.skill.missileSkill);
			}
		}
	}
}
