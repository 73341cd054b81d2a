global using FlightData = ValleRa.kk028x12;

namespace ValleRa
{
	/// <summary>
	/// The flight state under the name the flight HUD reads it by (AircraftObject.flightData): FlightData. Its speed
	/// (d523yj8r) and altitude (rrb92b7q) it already has under those names.
	/// </summary>
	public partial class kk028x12
	{
		/// <summary>q38c46o1: Mach number.</summary>
		public double mach
		{
			// The HUD shows this only above 0.8 and eases its automatic throttle from there.
			get { return q38c46o1; }
		}

		/// <summary>g36bqfcg: height above the ground, m.</summary>
		public double altitudeAboveGL
		{
			// The HUD multiplies this by 3.2808 to show feet AGL.
			get { return g36bqfcg; }
		}
	}
}
