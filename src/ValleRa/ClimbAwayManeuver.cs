/*
 * Turns onto the bearing opposite controller.m0mvn6o8 and climbs. Start fails when m0mvn6o8 is
 * null and otherwise caps altitudeCmd at 12000 or controller.i5eul7n5.x5rg5839. Update holds
 * throttle at 1.0 and steers with RollToHeading.
 */
namespace ValleRa
{
	public class ClimbAwayManeuver : EvasiveManeuver
	{
		private double headingCmd;

		public ClimbAwayManeuver() : base()
		{
		}

		public override bool Start()
		{
			if (HasTargetPosition() == true)
			{
				SetDefaults();
				altitudeCmd = System.Math.Min(12000.0, controller.i5eul7n5.x5rg5839);
				headingCmd = GetBearingToBody(controller.m0mvn6o8) + Math.Angle.pi;
				return true;
			}
			return false;
		}

		public override bool Update()
		{
			controller.pd042278.vf9pm7a2.e1r6q888 = 1.0;
			RollToHeading(headingCmd - controller.e112551j.abjt0lmi);
			ControlAltitude(altitudeCmd - controller.e112551j.rrb92b7q, 0.0);
			return true;
		}
	}
}
