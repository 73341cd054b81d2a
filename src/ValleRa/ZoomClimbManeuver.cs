/*
 * Levels the wings and pitches up toward pitchReference at speedCmd from
 * controller.i5eul7n5.vib415n6, allowing the afterburner only while nose-up. Start always
 * succeeds; Update returns false once controller.v01896w7() does. Each Update sets pitch and
 * thrust, then discards pitchTrim and removes a positive input left from the last frame.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class ZoomClimbManeuver : EvasiveManeuver
	{
		private double pitchReference;

		public ZoomClimbManeuver() : base()
		{
		}

		public override bool Start()
		{
			SetDefaults();
			pitchMax = 15.0 * Math.Angle.deg2Rad;
			rollMax = 60.0 * Math.Angle.deg2Rad;
			speedCmd = controller.i5eul7n5.vib415n6;
			afterburnerAllowed = true;
			pitchReference = pitchMax;
			if (controller.p1x3koz8.velocity.z < 0.0 || controller.e112551j.g36bqfcg < 50.0)
			{
				// Raises pitchMax to 45 degrees when descending or below 50 height; pitchReference
				// keeps 15.
				pitchMax = System.Math.Max(45.0 * Math.Angle.deg2Rad, 15.0 * Math.Angle.deg2Rad);
			}
			return true;
		}

		public override bool Update()
		{
			if (controller.v01896w7() == true)
			{
				double previousPitchInput = controller.pd042278.v0793dcj.e1r6q888;
				Angles3D angles = controller.p1x3koz8.GetAngles();
				ControlRoll(-angles.roll);
				double absRoll = System.Math.Abs(angles.roll);
				double pitchError = 0.0;
				// Pitch is commanded only under 1 radian of roll and below 15 degrees of yz42x1q8.
				// Descending or under the reference, it is the roll factor, halved at 7.5 degrees
				// or more; otherwise it is proportional. 0.2 rad of roll gives factor 0.8.
				if ((absRoll < 1.0) && controller.e112551j.yz42x1q8 < 15.0 * Math.Angle.deg2Rad)
				{
					double rollFactor = 1.0 - absRoll;
					if ((controller.p1x3koz8.velocity.z < 0.0) || (pitchReference > angles.pitch))
					{
						if ((controller.e112551j.yz42x1q8 < 7.5 * Math.Angle.deg2Rad))
						{
							pitchError = rollFactor;
						}
						else
						{
							pitchError = 0.5 * rollFactor;
						}
					}
					else
					{
						pitchError = (pitchReference - angles.pitch) * rollFactor;
					}
				}
				ControlPitch(pitchError);
				// Zeroing the timer lets ControlThrust switch the afterburner at once instead of
				// holding a range.
				afterburnerTimer = 0.0;
				afterburnerAllowed = (angles.pitch > 0.0);
				// Nose-down, descending and below 7.5 degrees of yz42x1q8, the error is minus the
				// current speed, with the speed brake enabled.
				if ((angles.pitch < 0.0) && (controller.p1x3koz8.velocity.z < 0.0) && (controller.e112551j.yz42x1q8 < 7.5 * Math.Angle.deg2Rad))
				{
					ControlThrust(-controller.e112551j.d523yj8r, true);
				}
				else
				{
					ControlThrust(speedCmd - controller.e112551j.d523yj8r, false);
				}
				// Trim added by ControlThrust this frame is dropped rather than applied.
				pitchTrim = 0.0;
				if (previousPitchInput > 0.0)
				{
					controller.pd042278.v0793dcj.e1r6q888 -= previousPitchInput;
				}
				return true;
			}
			return false;
		}
	}
}
