namespace ValleRa
{
	/// <summary>
	/// The commands the flight HUD gives the aircraft's weapons.
	/// </summary>
	public class WeaponCommands
	{
		/// <summary>
		/// How a missile is launched, as the HUD's seeker decides it (FlightInput.missile, i.e. the launch mode
		/// cy1502br.z0j0xpux that the aircraft hands to the missile): a locked shot flies to a hit, a shot without a
		/// full lock may miss, a failed one leaves the rail unguided. The AI's shot is chosen the same three ways
		/// (RadarMissileEvasion, AiControls.LaunchMode).
		/// </summary>
		public enum MissileEnum
		{
			/// <summary>
			/// Each value is tied to cy1502br.z0j0xpux, so a cast either way keeps its meaning.
			/// Changing that enum changes these values too.
			/// </summary>
			FiredHit = cy1502br.z0j0xpux.a7gr0853,
			FiredMiss = cy1502br.z0j0xpux.puq05o4t,
			NotFired = cy1502br.z0j0xpux.aybf2m3c
		}
	}
}
