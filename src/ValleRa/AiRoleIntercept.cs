/*
 * Closes on the enemy with a horizontal lead-pursuit intercept. Each Update predicts the enemy's
 * position from closing speed, with the lead capped at 5, aims higher on higher difficulties,
 * pitches toward the clamped climb angle and steers to the predicted bearing. Throttle is fully
 * open when the lead point is ahead; otherwise it holds cruise speed. Start sets combat speed and
 * engaged; both methods return false once CheckEnemy fails.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleIntercept : AiRole
	{
		public override bool Start()
		{
			if (CheckEnemy())
			{
				ProcessWingmenData();
				engaged = true;
				cruiseSpeed = aiMind.combatSpeed;
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (CheckEnemy())
			{
				Vector3D targetPosition = aiMind.enemyCraft.position;
				Vector3D targetVelocity = aiMind.enemyCraft.velocity;
				Matrix3D targetOrientation = aiMind.enemyCraft.GetOrientation();
				Angles3D angles = aiMind.craft.GetAngles();
				Matrix3D orientation = aiMind.craft.GetOrientation();
				Vector3D closingVelocity = targetVelocity;
				double alignment = orientation.j * targetOrientation.j;
				// When the crafts face opposite ways, part of the own velocity is folded into the
				// closing estimate. For example, distance 1500 at closing speed 500 gives a lead
				// of 3.
				if (alignment < 0.0)
				{
					closingVelocity += alignment * aiMind.craft.velocity;
				}
				double closingSpeed = closingVelocity.GetMagnitude();
				Vector2D toTarget = new Vector2D(targetPosition.x - aiMind.craft.position.x, targetPosition.y - aiMind.craft.position.y);
				double distance = toTarget.GetMagnitude();
				double leadTime = distance / closingSpeed;
				if (leadTime > 5.0)
				{
					leadTime = 5.0;
				}
				toTarget.x += targetVelocity.x * leadTime;
				toTarget.y += targetVelocity.y * leadTime;
				if ((int)aiMind.difficulty > 1)
				{
					// The aim point rises 10 per difficulty step above 1; difficulty 3 adds 20.
					targetPosition.z += 10.0 * ((int)aiMind.difficulty - 1.0);
				}
				targetPosition.z = ClampAltitude(targetPosition.z);
				double pitchInput = 0.0;
				Vector2D heading = new Vector2D(orientation.j.x, orientation.j.y);
				double ahead = toTarget * heading;
				if (ahead > 0.0)
				{
					aiMind.controls.throttleControl.target = 1.0;
					double climb = targetPosition.z - aiMind.ownState.altitude;
					double climbAngle = Math.SafeTrig.Atan2(climb, distance);
					// Climb is limited to between -0.79 and 0.26 rad. The error is then divided by
					// wing level for upward errors, capped at 1, or multiplied by it for downward
					// ones.
					double limitedAngle = Math.Misc.Clamp<double>(-0.7853981633974483, 0.2617993877991494, climbAngle);
					pitchInput = limitedAngle - angles.pitch;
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
					SetThrottle(cruiseSpeed - aiMind.ownState.speed, false);
				}
				SetPitch(pitchInput);
				double bearing = Math.SafeTrig.Atan2(toTarget.x, toTarget.y);
				double yawError = Math.Angle.Normalize(bearing - angles.yaw);
				SteerTo(yawError, pitchInput);
				ApplySteering();
				UpdateCameraPan();
				return true;
			}
			return false;
		}
	}
}
