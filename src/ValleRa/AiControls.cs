namespace ValleRa
{
	/// <summary>
	/// ControlInput under the names the AiRole classes use (aiMind.controls). The controls the game creates
	/// are zd2x179p, which derives from this class.
	/// </summary>
	public class AiControls : ControlInput
	{
		/// <summary>
		/// How a store is launched, as RadarMissileEvasion chooses it (cy1502br.z0j0xpux): a good shot, a
		/// normal one, a rushed one.
		/// </summary>
		public enum LaunchMode
		{
			/// <summary>
			/// Each mode takes the value of a cy1502br.z0j0xpux member, so the casts in launchMode
			/// map one to one both ways. A mode added here needs a matching member there.
			/// </summary>
			Optimal = cy1502br.z0j0xpux.a7gr0853,
			Normal = cy1502br.z0j0xpux.puq05o4t,
			Rushed = cy1502br.z0j0xpux.aybf2m3c
		}

		/// <summary>FirePrimary: the guns.</summary>
		public bool fireGun { get { return FirePrimary; } set { FirePrimary = value; } }

		/// <summary>FireSecondary: launch a store.</summary>
		public bool fireMissile { get { return FireSecondary; } set { FireSecondary = value; } }

		/// <summary>WeaponIndex.</summary>
		public int selectedWeapon { get { return WeaponIndex; } set { WeaponIndex = value; } }

		/// <summary>Mode.</summary>
		public LaunchMode launchMode { get { return (LaunchMode)Mode; } set { Mode = (cy1502br.z0j0xpux)value; } }

		/// <summary>
		/// AutoPilot: the AI flies the player's aircraft (the flight's end); it climbs clear of the ground.
		/// </summary>
		public bool gainAltitude { get { return AutoPilot; } set { AutoPilot = value; } }

		/// <summary>Pitch.</summary>
		public ref RampedValue pitchControl { get { return ref Pitch; } }

		/// <summary>Throttle.</summary>
		public ref RampedValue throttleControl { get { return ref Throttle; } }
	}

	public partial class ControlInput
	{
		public partial struct RampedValue
		{
			/// <summary>Target.</summary>
			public double target { get { return Target; } set { Target = value; } }
		}
	}
}
