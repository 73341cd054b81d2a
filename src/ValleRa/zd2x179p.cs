namespace ValleRa
{
	/// <summary>
	/// ControlInput (ControlInput.cs) under the names that the flight model, the aircraft object and the
	/// manoeuvres use: the six ramped channels and the pilot's flags.
	/// </summary>
	public class zd2x179p : AiControls
	{
		/// <summary>
		/// A ramped value of its own (the aircraft object's animation ramps), handing on to
		/// ControlInput.RampedValue.
		/// </summary>
		public struct p5eyrm73
		{
			/// <summary>
			/// Holds its own ramp state. Copying a p5eyrm73 copies that state, so keep it in a
			/// field.
			/// </summary>
			private ControlInput.RampedValue ramp;

			/// <summary>Target.</summary>
			public double e1r6q888 { get { return ramp.Target; } set { ramp.Target = value; } }

			/// <summary>Current.</summary>
			public double kxi9g32u { get { return ramp.Current; } set { ramp.Current = value; } }

			/// <summary>Rate.</summary>
			public double fh9i14qj { get { return ramp.Rate; } set { ramp.Rate = value; } }

			/// <summary>Update.</summary>
			public void nz91o797(double deltaTime)
			{
				// Updates only this copy. Call it on the stored field, not on a copy of it.
				ramp.Update(deltaTime);
			}
		}

		/// <summary>Throttle.</summary>
		public ref RampedValue vf9pm7a2 { get { return ref Throttle; } }

		/// <summary>Pitch.</summary>
		public ref RampedValue v0793dcj { get { return ref Pitch; } }

		/// <summary>Roll.</summary>
		public ref RampedValue n98w27f2 { get { return ref Roll; } }

		/// <summary>Yaw: the rudder.</summary>
		public ref RampedValue wl2e8f4j { get { return ref Yaw; } }

		/// <summary>Flaps: also the nozzle of a VTOL aircraft.</summary>
		public ref RampedValue d8i0w876 { get { return ref Flaps; } }

		/// <summary>Brakes: the airbrake.</summary>
		public ref RampedValue bi3xm0ns { get { return ref Brakes; } }

		/// <summary>Enabled: the player flies the aircraft.</summary>
		public bool u75sj1w8 { get { return Enabled; } set { Enabled = value; } }

		/// <summary>AutoPilot.</summary>
		public bool nd566l47 { get { return AutoPilot; } set { AutoPilot = value; } }

		/// <summary>WeaponIndex: the store station to launch from.</summary>
		public int l7r03p4g { get { return WeaponIndex; } set { WeaponIndex = value; } }

		/// <summary>FirePrimary: the guns.</summary>
		public bool pb04en74 { get { return FirePrimary; } set { FirePrimary = value; } }

		/// <summary>FireSecondary: launch a store.</summary>
		public bool r3hj3g3j { get { return FireSecondary; } set { FireSecondary = value; } }

		/// <summary>Mode: how the next store is launched.</summary>
		public cy1502br.z0j0xpux wo861076 { get { return Mode; } set { Mode = value; } }

		/// <summary>Released: a flare is asked for.</summary>
		public bool e5wi58ns { get { return Released; } set { Released = value; } }

		/// <summary>Update: ramps every channel toward its target.</summary>
		public void lqup6im3(double deltaTime)
		{
			Update(deltaTime);
		}
	}

	public partial class ControlInput
	{
		public partial struct RampedValue
		{
			/// <summary>Target.</summary>
			public double e1r6q888 { get { return Target; } set { Target = value; } }

			/// <summary>Current.</summary>
			public double kxi9g32u { get { return Current; } set { Current = value; } }

			/// <summary>Rate.</summary>
			public double fh9i14qj { get { return Rate; } set { Rate = value; } }
		}
	}
}
