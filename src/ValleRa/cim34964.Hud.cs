namespace ValleRa
{
	/// <summary>
	/// The flight core under the name the HUD parts read an aircraft's status by (AircraftObject.status).
	/// </summary>
	public partial class cim34964
	{
		/// <summary>SensorUtils.GetRadarRange: the aircraft has a radar (or a gun-ranging radar) to range a target.</summary>
		public bool radarOn
		{
			// Any positive range reads as on; zero or negative reads as off.
			get { return SensorUtils.GetRadarRange(sfs795qs) > 0.0; }
		}

		/// <summary>g36bqfcg of the flight state: height above the ground, m.</summary>
		public double altitudeAGL
		{
			get { return t4v79cv3.g36bqfcg; }
		}
	}
}
