namespace ValleRa
{
	/// <summary>
	/// AircraftType under the names the air-to-air missile control (HUD_SeekerControl) reads a target's jammer by.
	/// </summary>
	public partial class AircraftType
	{
		/// <summary>The aircraft's electronics: its own fields (the ECM among them).</summary>
		public AircraftType electronics
		{
			// Returns this object, so electronics.jammerStrength and jammerStrength read the same
			// field.
			get { return this; }
		}

		/// <summary>q02p6x0n: the ECM, the percentage by which it cuts the radar signature and the seekers' lock.</summary>
		public double jammerStrength
		{
			get { return q02p6x0n; }
		}
	}
}
