/*
 * Holds one frame of flight and weapon commands. Each analog axis is a RampedValue that moves
 * gradually toward its requested Target, and Update advances all six axes by the same time step.
 */
namespace ValleRa
{
	public partial class ControlInput
	{
		public partial struct RampedValue
		{
			public double Target;

			public double Current;

			public double Rate;

			/// <summary>
			/// Moves Current toward Target by at most Rate * deltaTime and snaps to Target once
			/// within that step, so it never overshoots. For example, Current 0, Target 1, Rate 2
			/// and deltaTime 0.1 give 0.2 per call, reaching 1 after five calls.
			/// </summary>
			public void Update(double deltaTime)
			{
				double num = this.Rate * deltaTime;
				double num2 = this.Target - this.Current;
				if (num2 > 0.0)
				{
					if (num2 <= num)
					{
						this.Current = this.Target;
					}
					else
					{
						this.Current += num;
					}
				}
				else if (num2 < 0.0)
				{
					if (num2 >= -num)
					{
						this.Current = this.Target;
					}
					else
					{
						this.Current -= num;
					}
				}
			}
		}

		public bool Enabled;

		public bool AutoPilot;

		public ControlInput.RampedValue Throttle;

		public ControlInput.RampedValue Pitch;

		public ControlInput.RampedValue Roll;

		public ControlInput.RampedValue Yaw;

		public ControlInput.RampedValue Flaps;

		public ControlInput.RampedValue Brakes;

		public int WeaponIndex;

		public bool FirePrimary;

		public bool FireSecondary;

		public cy1502br.z0j0xpux Mode;

		public bool Released;

		/// <summary>
		/// Only the ramped axes move here; the flags, WeaponIndex and Mode change only when they
		/// are set directly.
		/// </summary>
		public void Update(double DeltaT)
		{
			this.Throttle.Update(DeltaT);
			this.Pitch.Update(DeltaT);
			this.Roll.Update(DeltaT);
			this.Yaw.Update(DeltaT);
			this.Flaps.Update(DeltaT);
			this.Brakes.Update(DeltaT);
		}
	}
}
