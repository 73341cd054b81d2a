/*
 * Flies toward the enemy and fires up to two long-range missiles once it is inside a range cut
 * down by skill and stress. Each Update counts down the launch cooldown and checks range, aim,
 * bank, g-load and intercept rating before picking a launch mode. It then steers with Pursue and
 * holds cruise speed. Inside range it also sets maxBankAngle from how well the nose is aligned.
 * Start selects the missile and arms the first cooldown; Update returns false when the enemy or
 * missile is gone, or after the second launch.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleAttackMissileLongRange : AiRole
	{
		private const double MinCooldown = 5.0;

		/// <summary>
		/// Cooldown added per percent of stress; 50 percent stress adds 5.
		/// </summary>
		private const double StressDelayFactor = 0.1;

		private const double CautiousDelay = 5.0;

		private int mLaunchCount;

		private double mCooldown;

		public override bool Start()
		{
			if (CheckEnemy() && aiMind.ownState.longRangeMissile != null)
			{
				SetGunData();
				aiMind.controls.selectedWeapon = aiMind.ownState.longRangeMissileId;
				mLaunchCount = 0;
				StartCooldown();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (CheckEnemy() && aiMind.ownState.longRangeMissile != null && mLaunchCount < 2)
			{
				if (mCooldown > 0.0)
				{
					mCooldown -= aiMind.updateTime;
				}
				Vector3D toEnemy = aiMind.enemyCraft - aiMind.craft;
				double leadTime = 30.0;
				MissileData missile = aiMind.ownState.longRangeMissile;
				double distanceSquare = toEnemy.GetSquare();
				// Launch range is the lower of the missile's and the settings' maximum, times
				// missileRangeFactor, then cut by up to 80 percent for stress. For example, 10000
				// at factor 1 with 50 percent stress gives 6000.
				double range = System.Math.Min(missile.maxRange, aiMind.settings.maxMissileRange);
				range *= aiMind.skill.missileRangeFactor;
				if (aiMind.skill.stressPercent > 0.0)
				{
					range *= 1.0 - 0.8 * (aiMind.skill.stressPercent * 0.01);
				}
				if (distanceSquare < range * range)
				{
					double distance = System.Math.Sqrt(distanceSquare);
					// Lead time is distance times 0.001, capped at 30. Outside range, the full 30
					// is passed to Pursue.
					double flightTime = distance * 0.0010000000474974513;
					if (flightTime < leadTime)
					{
						leadTime = flightTime;
					}
					toEnemy += aiMind.enemyCraft.velocity * leadTime;
					toEnemy.Normalize();
					double aimDot = aiMind.craft.GetAngleOffset(toEnemy);
					// A missile fires only with the cooldown elapsed, fewer than two in flight,
					// the nose within missileAimDot of the led aim point, and bank under 0.26 rad.
					if (mCooldown <= 0.0 && aiMind.ownState.missilesInFlight < 2 && aimDot > aiMind.tactics.missileAimDot)
					{
						Angles3D angles = aiMind.craft.GetAngles();
						if (System.Math.Abs(angles.roll) < 0.2617993877991494)
						{
							double maxG = missile.maxTargetG;
							// The g limit grows 20 percent per difficulty step.
							maxG *= 1.0 + (int)aiMind.difficulty * 0.20000000298023224;
							if (System.Math.Abs(aiMind.ownState.gForce) <= maxG)
							{
								double rating = WeaponMath.GetInterceptRating(missile, aiMind.craft, aiMind.enemyCraft, aiMind.skill.missileRangeFactor);
								double rangeRating = WeaponMath.GetRangeRating(missile, distance, aiMind.skill);
								// The range rating enters the fire test and the Optimal chance at
								// each difficulty level.
								rating *= rangeRating;
								if (rating > 0.0)
								{
									aiMind.controls.fireMissile = true;
									double chance = 0.0;
									if ((int)aiMind.difficulty >= 4)
									{
										chance = 100.0 * rangeRating;
									}
									else if ((int)aiMind.difficulty >= 3)
									{
										chance = missile.hitChance * rangeRating;
									}
									else
									{
										chance = missile.hitChance * rating;
									}
									if (Math.Random.CheckChance(chance))
									{
										aiMind.controls.launchMode = AiControls.LaunchMode.Optimal;
									}
									else if (Math.Random.CheckChance(missile.hitChance))
									{
										aiMind.controls.launchMode = AiControls.LaunchMode.Normal;
									}
									else
									{
										aiMind.controls.launchMode = AiControls.LaunchMode.Rushed;
									}
									StartCooldown();
									// The lead time is added to the new cooldown, so longer shots
									// wait longer.
									mCooldown += leadTime;
									mLaunchCount++;
									if (mLaunchCount >= 2)
									{
										return false;
									}
								}
							}
						}
					}
					// Close alignment limits bank to 0.35 rad; otherwise it is 0.79 rad.
					if (aimDot > 0.966)
					{
						maxBankAngle = 0.3490658503988659;
					}
					else
					{
						maxBankAngle = 0.7853981633974483;
					}
				}
				Pursue(leadTime);
				SetThrottle(cruiseSpeed - aiMind.ownState.speed, false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Lead pursuit in the horizontal plane. When the crafts face opposite ways, the own
		/// velocity times the negative alignment is added to the enemy's velocity to estimate
		/// closing speed. Distance over that speed gives a lead time, capped at maxLeadTime; 3000
		/// at 300 gives 10. The predicted enemy position is then steered toward, with pitch applied
		/// only when the lead point is ahead.
		/// </summary>
		public void Pursue(double maxLeadTime)
		{
			Vector3D targetPosition = aiMind.enemyCraft.position;
			Vector3D targetVelocity = aiMind.enemyCraft.velocity;
			Matrix3D targetOrientation = aiMind.enemyCraft.GetOrientation();
			Angles3D angles = aiMind.craft.GetAngles();
			Matrix3D orientation = aiMind.craft.GetOrientation();
			Vector3D closingVelocity = targetVelocity;
			double alignment = orientation.j * targetOrientation.j;
			if (alignment < 0.0)
			{
				closingVelocity += alignment * aiMind.craft.velocity;
			}
			double closingSpeed = closingVelocity.GetMagnitude();
			Vector2D toTarget = new Vector2D(targetPosition.x - aiMind.craft.position.x, targetPosition.y - aiMind.craft.position.y);
			double distance = toTarget.GetMagnitude();
			double leadTime = distance / closingSpeed;
			if (leadTime > maxLeadTime)
			{
				leadTime = maxLeadTime;
			}
			toTarget.x += targetVelocity.x * leadTime;
			toTarget.y += targetVelocity.y * leadTime;
			targetPosition.z += targetVelocity.z * leadTime;
			targetPosition.z = ClampAltitude(targetPosition.z);
			double pitchInput = 0.0;
			Vector2D heading = new Vector2D(orientation.j.x, orientation.j.y);
			double ahead = toTarget * heading;
			if (ahead > 0.0)
			{
				double climb = targetPosition.z - aiMind.ownState.altitude;
				double climbAngle = Math.SafeTrig.Atan2(climb, distance);
				// The climb angle is limited to ±0.26 rad before the error is taken.
				double limitedAngle = Math.Misc.Clamp<double>(-0.2617993877991494, 0.2617993877991494, climbAngle);
				pitchInput = limitedAngle - angles.pitch;
				// level is 1 with wings level, falls with bank, and turns negative when k points
				// down. Upward errors are divided by it and become 1 once level no longer exceeds
				// them, so level 0.5 turns 0.2 into 0.4 and 0.6 into 1. Downward errors are
				// multiplied by it.
				double level = 1.0 - System.Math.Abs(orientation.i.z);
				if (orientation.k.z < 0.0)
				{
					level *= -1.0;
				}
				if (pitchInput > 0.0)
				{
					if (level > pitchInput)
					{
						pitchInput /= level;
					}
					else
					{
						pitchInput = 1.0;
					}
				}
				else
				{
					pitchInput *= level;
				}
			}
			else
			{
				pitchInput = 0.0;
			}
			SetPitch(pitchInput);
			double bearing = Math.SafeTrig.Atan2(toTarget.x, toTarget.y);
			double yawError = Math.Angle.Normalize(bearing - angles.yaw);
			SteerTo(yawError, pitchInput);
			ApplySteering();
			UpdateCameraPan();
		}

		private void StartCooldown()
		{
			// The cooldown is reload plus launch delay plus random spread, at least 5, with stress
			// and cautious-pilot delays added on top.
			mCooldown = aiMind.ownState.longRangeMissile.reloadTime + aiMind.tactics.missileLaunchDelay + Math.Random.GetRandom(aiMind.tactics.missileLaunchRandom);
			if (mCooldown < MinCooldown)
			{
				mCooldown = MinCooldown;
			}
			if (aiMind.skill.stressPercent > 0.0)
			{
				mCooldown += StressDelayFactor * aiMind.skill.stressPercent;
			}
			if (PilotRules.IsCautious(aiMind.skill))
			{
				mCooldown += CautiousDelay;
			}
		}
	}
}
