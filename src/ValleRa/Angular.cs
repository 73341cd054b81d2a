using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>
	/// How fast an aircraft turns about its pitch, yaw and roll axes, as the chase camera reads it
	/// (AircraftObject.angular).
	/// </summary>
	public class Angular
	{
		/// <summary>One axis.</summary>
		public struct Axis
		{
			/// <summary>The turn rate, rad/s.</summary>
			public double rate;

			public Axis(double rate)
			{
				this.rate = rate;
			}
		}

		private readonly RigidBody body;

		public Angular(RigidBody body)
		{
			this.body = body;
		}

		/// <summary>About the right (x) axis.</summary>
		public Axis degPitch
		{
			get { return new Axis(body.GetAngularVelocityX()); }
		}

		/// <summary>About the up (z) axis.</summary>
		public Axis degYaw
		{
			// Yaw reads the z component and roll reads the y component, as the axis summaries say.
			// Keep this pairing if the body's axes change.
			get { return new Axis(body.GetAngularVelocityZ()); }
		}

		/// <summary>About the nose (y) axis.</summary>
		public Axis degRoll
		{
			get { return new Axis(body.GetAngularVelocityY()); }
		}
	}
}
