global using AircraftController = ValleRa.kk028x12;

namespace ValleRa
{
	/// <summary>
	/// The flight state under the name the chase camera and the cockpit sounds read it by (AircraftObject.controller):
	/// AircraftController.
	/// </summary>
	public partial class kk028x12
	{
		/// <summary>fjazye07: load factor, g.</summary>
		public double gLoad
		{
			get { return fjazye07; }
		}

		/// <summary>yz42x1q8: angle of attack, rad.</summary>
		public double angleOfAttack
		{
			get { return yz42x1q8; }
		}

		/// <summary>The equivalent airspeed over the corner speed (d523yj8r / hi615ns7): above 1 the aircraft is fast.</summary>
		public double speedNormalized
		{
			// With double division, a zero hi615ns7 gives infinity or NaN rather than an
			// exception. Example: 150 / 200 = 0.75.
			get { return d523yj8r / hi615ns7; }
		}
	}
}
