/*
 * Points the nose at controller.m0mvn6o8 while holding speedCmd; Start and Update return false
 * when it is null. Update converts the offset into body axes. With positive z it rolls toward the
 * offset, then pitches or pulls G; otherwise it banks 90 degrees toward its x side and flies by
 * ControlAltitude.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class TurnTowardThreatManeuver : EvasiveManeuver
	{
		public TurnTowardThreatManeuver() : base()
		{
		}

		public override bool Start()
		{
			if (HasTarget() == true)
			{
				SetCombatDefaults();
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			if (HasTarget() == true)
			{
				Angles3D angles = controller.p1x3koz8.GetAngles();
				Vector3D toThreat = controller.m0mvn6o8 - controller.p1x3koz8;
				Vector3D bodyVector = controller.p1x3koz8.ConvertToBodyVector(toThreat);
				double speedError = speedCmd - controller.e112551j.d523yj8r;
				double rollAngle = SafeTrig.Atan2(bodyVector.x, bodyVector.z);
				if (bodyVector.z > 0.0)
				{
					// The absolute roll target is limited by LimitRollAngle before the current
					// roll is subtracted.
					double rollError = LimitRollAngle(rollAngle + angles.roll) - angles.roll;
					ControlRoll(rollError);
					double absRollAngle = System.Math.Abs(rollAngle);
					// With positive y the pitch error fades to zero as the roll angle nears 1
					// radian; otherwise G is commanded: 3.5 at 0.5 rad, 1 at 1 rad or more.
					if (bodyVector.y > 0.0)
					{
						double pitchError = 0.0;
						if (absRollAngle < 1.0)
						{
							double pitchAngle = SafeTrig.Atan2(bodyVector.z, bodyVector.y);
							pitchError = (LimitPitchAngle(pitchAngle + angles.pitch) - angles.pitch) * (1.0 - absRollAngle);
						}
						ControlPitch(pitchError);
					}
					else
					{
						double gLoad = 1.0;
						if (absRollAngle < 1.0)
						{
							gLoad = 7.0 * (1.0 - absRollAngle);
						}
						ControlGLoad(gLoad);
					}
				}
				else
				{
					ControlRoll((bodyVector.x > 0.0) ? Math.Angle.halfPi : -Math.Angle.halfPi);
					double altitudeError = toThreat.z;
					double climbRate = 0.0;
					// When slow, the height error is pushed down to at most -10 times the speed
					// error so speed is regained.
					if (speedError > 0.0)
					{
						altitudeError = System.Math.Min(toThreat.z, -speedError * 10.0);
						climbRate = -speedError;
					}
					ControlAltitude(altitudeError, climbRate);
				}
				ControlThrust(speedError, false);
				return true;
			}
			return false;
		}
	}
}
