namespace ValleRa
{
	/// <summary>
	/// The flight's effects as the flight engine marks them: reset before and after a flight, started when the flight
	/// starts. The effects themselves are the flight's ParticleEmitterManager (WeaponManager), which keeps no state
	/// between flights, so the marks change nothing.
	/// </summary>
	public static class FlightEffects
	{
		/// <summary>Before and after a flight.</summary>
		public static void Reset()
		{
		}

		/// <summary>When the flight starts.</summary>
		public static void Start()
		{
		}
	}
}
