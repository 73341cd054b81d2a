/*
 * Runs from controller.m0mvn6o8 at roughly the current height. Start fails when it is null and
 * otherwise keeps altitudeCmd inside the allowed band. Update holds throttle at 1.0 and turns with
 * rollBias -1.
 */
namespace ValleRa
{
	public class ExtendAwayManeuver : EvasiveManeuver
	{
		private double headingCmd;

		public ExtendAwayManeuver() : base()
		{
		}

		public override bool Start()
		{
			if (HasTargetPosition() == true)
			{
				SetDefaults();
				ClampAltitudeCmd();
				headingCmd = GetBearingToBody(controller.m0mvn6o8) + Math.Angle.pi;
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			controller.pd042278.vf9pm7a2.e1r6q888 = 1.0;
			TurnToHeading(headingCmd - controller.e112551j.abjt0lmi, -1.0);
			ControlAltitude(altitudeCmd - controller.e112551j.rrb92b7q, 0.0);
			return true;
		}
	}
}
