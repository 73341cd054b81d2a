global using FlightInput = ValleRa.zd2x179p;

namespace ValleRa
{
	/// <summary>
	/// The pilot's controls under the names the flight HUD sets them by (AircraftObject.flightInput): FlightInput.
	/// </summary>
	public partial class ControlInput
	{
		/// <summary>Throttle.</summary>
		public ref RampedValue throttle { get { return ref Throttle; } }

		/// <summary>Brakes: the airbrake, which the HUD's slow button holds out.</summary>
		public ref RampedValue afterburnerThrottle { get { return ref Brakes; } }

		/// <summary>Flaps: the nozzles of a VTOL aircraft, turned down as it slows to a hover.</summary>
		public ref RampedValue engineBoost { get { return ref Flaps; } }

		/// <summary>Yaw: the rudder.</summary>
		public ref RampedValue xRudder { get { return ref Yaw; } }

		/// <summary>FirePrimary: the guns.</summary>
		public bool gun { get { return FirePrimary; } set { FirePrimary = value; } }

		/// <summary>Mode: how the next store is launched.</summary>
		public WeaponCommands.MissileEnum missile
		{
			// The two enums are cast by their numbers, so a member added to one needs the same
			// number in the other. C# lets a value with no member through the cast.
			get { return (WeaponCommands.MissileEnum)Mode; }
			// The HUD sets this in the same pass as hardpointIndex and updatedHardpointSelection
			// when a missile button reports a result.
			set { Mode = (cy1502br.z0j0xpux)value; }
		}

		/// <summary>WeaponIndex: the station to launch from.</summary>
		public int hardpointIndex { get { return WeaponIndex; } set { WeaponIndex = value; } }

		/// <summary>FireSecondary: the store of the station chosen is launched.</summary>
		public bool updatedHardpointSelection { get { return FireSecondary; } set { FireSecondary = value; } }

		/// <summary>Released: decoys are asked for.</summary>
		public bool decoy { get { return Released; } set { Released = value; } }

		public partial struct RampedValue
		{
			/// <summary>Current.</summary>
			public double current { get { return Current; } set { Current = value; } }
		}
	}
}
