/*
 * Chases the enemy, leading it when close and trailing it when far, and speeds up with distance
 * when the enemy is ahead. Start only loads gun data; Update steers each tick and returns false
 * when CheckEnemy fails.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class AiRolePursue : AiRole
	{
		public override bool Start()
		{
			if (CheckEnemy())
			{
				SetGunData();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (CheckEnemy())
			{
				double enemySpeed = aiMind.enemyState.speed;
				Vector3D targetPosition = aiMind.enemyCraft.position;
				Vector3D targetVelocity = aiMind.enemyCraft.velocity;
				Vector2D toTarget = new Vector2D(targetPosition.x - aiMind.craft.position.x, targetPosition.y - aiMind.craft.position.y);
				double distanceSquare = toTarget.GetSquare();
				double distance = System.Math.Sqrt(distanceSquare);
				// lagTime is -2 at zero distance, 0 at 250, and capped at 2 from about 354. Close
				// targets are led by up to twice their velocity, far ones trailed.
				double lagTime = -2.0 + distanceSquare * 3.2e-05;
				if (lagTime > 2.0)
				{
					lagTime = 2.0;
				}
				toTarget.x -= targetVelocity.x * lagTime;
				toTarget.y -= targetVelocity.y * lagTime;
				// When trailing, the aim point drops by 2.5 times lagTime per difficulty step
				// above 1.
				if (lagTime > 0.0 && (int)aiMind.difficulty > 1)
				{
					targetPosition.z -= lagTime * 2.5 * ((int)aiMind.difficulty - 1.0);
				}
				targetPosition.z = ClampAltitude(targetPosition.z);
				double speed = cruiseSpeed;
				Angles3D angles = aiMind.craft.GetAngles();
				Matrix3D orientation = aiMind.craft.GetOrientation();
				double pitchError = 0.0;
				double pitchInput = 0.0;
				Vector2D heading = new Vector2D(orientation.j.x, orientation.j.y);
				double ahead = toTarget * heading;
				if (ahead > 0.0)
				{
					// Extra speed applies when the craft is slower than cruise or the enemy is
					// faster than cruise. It is the enemy's surplus over cruise, plus 0.0002 per
					// squared unit of distance, plus 5.14444, all times the forward component
					// divided by distance. For example, 100 dead ahead with no surplus adds 2 +
					// 5.14444.
					if (aiMind.ownState.speed < cruiseSpeed || enemySpeed > cruiseSpeed)
					{
						ahead /= distance;
						double extraSpeed = System.Math.Max(0.0, enemySpeed - cruiseSpeed);
						extraSpeed += distanceSquare * 0.0002;
						extraSpeed += 5.14444;
						speed += extraSpeed * ahead;
					}
					double climb = targetPosition.z - aiMind.ownState.altitude;
					double climbAngle = Math.SafeTrig.Atan2(climb, distance);
					double limitedAngle = Math.Misc.Clamp<double>(-0.7853981633974483, 0.7853981633974483, climbAngle);
					pitchError = limitedAngle - angles.pitch;
					pitchInput = pitchError;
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
					// With the target behind, pitch input stays zero, but a descent angle still
					// feeds SteerTo when the target is below.
					double climb = targetPosition.z - aiMind.ownState.altitude;
					if (climb < 0.0)
					{
						pitchError = Math.SafeTrig.Atan2(climb, distance);
					}
				}
				SetPitch(pitchInput);
				double bearing = Math.SafeTrig.Atan2(toTarget.x, toTarget.y);
				double yawError = Math.Angle.Normalize(bearing - angles.yaw);
				// SteerTo gets the raw pitch error, not the bank-scaled input passed to SetPitch.
				SteerTo(yawError, pitchError);
				SetThrottle(speed - aiMind.ownState.speed, false);
				ApplySteering();
				UpdateCameraPan();
				return true;
			}
			return false;
		}
	}
}
