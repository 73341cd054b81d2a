/*
 * Flies a hard banked turn. Start picks a 60-degree roll target, its sign taken either from where
 * controller.m0mvn6o8 lies in body axes or from a coin roll. Update holds that roll with the
 * base-class thrust, roll and altitude helpers, then adds pitch trim that grows with bank and
 * applies it.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class BreakTurnManeuver : EvasiveManeuver
	{
		public BreakTurnManeuver() : base()
		{
		}

		public override bool Start()
		{
			SetCombatDefaults();
			speedCmd = controller.v82r11c1;
			rollCmd = 60.0 * Math.Angle.deg2Rad;
			bool randomDirection = true;
			if (controller.m0mvn6o8 != null)
			{
				limitMinAltitude = true;
				Vector3D toThreat = controller.m0mvn6o8 - controller.p1x3koz8;
				// The side is taken from the body-frame x of the offset when the CheckChance roll
				// on controller.rmj3x9rk.i9sde093 passes or the offset is longer than 600;
				// otherwise the CheckChance(50) roll below picks it.
				if (Random.CheckChance(controller.rmj3x9rk.i9sde093) || toThreat.GetMagnitude() > 600.0)
				{
					randomDirection = false;
					if (controller.p1x3koz8.ConvertToBodyVector(toThreat).x < 0.0)
					{
						rollCmd *= -1.0;
					}
				}
			}
			if (randomDirection)
			{
				if (Random.CheckChance(50))
				{
					rollCmd *= -1.0;
				}
			}
			return true;
		}

		public override bool Update()
		{
			// Read before any helper writes the pitch channel, so the input left from the previous
			// frame can be removed at the end.
			double previousPitchInput = controller.pd042278.v0793dcj.e1r6q888;
			Angles3D angles = controller.p1x3koz8.GetAngles();
			double speedError = speedCmd - controller.e112551j.d523yj8r;
			ControlThrust(speedError, false);
			ControlRoll(rollCmd - angles.roll);
			double altitudeError = 0.0;
			double climbRate = 0.0;
			// A positive error means slower than speedCmd; 5 too slow gives an altitude error of
			// -50 and a climb rate of -5, trading height for speed, while zero error just holds
			// height.
			if (speedError > 0.0)
			{
				altitudeError = -speedError * 10.0;
				climbRate = -speedError;
			}
			ControlAltitude(altitudeError, climbRate);
			double rollFactor = System.Math.Abs(angles.roll);
			if (rollFactor > 1.0)
			{
				rollFactor = 1.0;
			}
			// The bank factor is capped at 1 radian, so this adds at most 0.23; at 0.5 rad of roll
			// it adds 0.115.
			pitchTrim = pitchTrim + 0.23 * rollFactor;
			if (speedError <= 0.0)
			{
				// Once at or above speedCmd, more trim is added while fjazye07 is below 1 +
				// bhfmr432; for bhfmr432 2 and fjazye07 2 that is 0.1 times the bank factor.
				double gTarget = 1.0 + (double)controller.bhfmr432;
				if (controller.e112551j.fjazye07 < gTarget)
				{
					pitchTrim = pitchTrim + 0.1f * ((gTarget - controller.e112551j.fjazye07) * rollFactor);
				}
			}
			ApplyPitchTrim();
			// Only a positive previous input is subtracted from the value written this frame; a
			// negative one is left alone.
			if (previousPitchInput > 0.0)
			{
				controller.pd042278.v0793dcj.e1r6q888 -= previousPitchInput;
			}
			return true;
		}
	}
}
