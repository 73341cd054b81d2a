namespace ValleRa
{
	/// <summary>
	/// AircraftType: the members the flight engine (FlightEngine.cs) reads.
	/// </summary>
	public partial class AircraftType
	{
		/// <summary>
		/// the damage that downs the player in this aircraft: its size and survivability factor, which also sets
		/// the aircraft object's health
		/// </summary>
		public double damageThreshold
		{
			// z4kl336a overwrites i7u197z6 from empty mass, eis4v7kn and wing area, so a loaded
			// value does not survive.
			get { return i7u197z6; }
		}

		/// <summary>
		/// the radius that bounds the aircraft, m (blast and hit tests)
		/// </summary>
		public double flightSize
		{
			// ComputeBoundingRadius may enlarge ea2zvv71 to cover the half span and every mounted
			// point.
			get { return ea2zvv71; }
		}

		/// <summary>
		/// the armour rating, set against a gun round's calibre
		/// </summary>
		public double flightMass
		{
			get { return g605l1zr; }
		}

		/// <summary>
		/// the prefab of the aircraft's model: its key
		/// </summary>
		public string prefab
		{
			get { return w644g5m0; }
		}

		/// <summary>
		/// the model to fall back to: the definition whose model it reuses
		/// </summary>
		public string mdlName
		{
			get { return r976kzbt; }
		}
	}
}
