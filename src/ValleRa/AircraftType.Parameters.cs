namespace ValleRa
{
	/// <summary>
	/// AircraftType as the chase camera (AircraftCamera.cs) and the cockpit sounds (SoundManager.cs) read it
	/// through AircraftObject.parameters.
	/// </summary>
	public partial class AircraftType
	{
		/// <summary>
		/// the length, m: twice the radius that bounds the guns, stations and exhausts
		/// </summary>
		public double lengthFuselage
		{
			// Computed on each read from ea2zvv71, so it follows ComputeBoundingRadius.
			get { return 2.0 * ea2zvv71; }
		}

		/// <summary>
		/// the wing span, m
		/// </summary>
		public double wingspan
		{
			get { return z7q8kjgf; }
		}

		/// <summary>
		/// how far behind the aircraft the chase camera looks from, m: one length
		/// </summary>
		public double lookatDistance
		{
			get { return lengthFuselage; }
		}

		/// <summary>
		/// how high above the aircraft the chase camera sits, m: half the bounding radius
		/// </summary>
		public double CamHeight
		{
			get { return 0.5 * ea2zvv71; }
		}

		/// <summary>
		/// the aircraft has two or more exhausts
		/// </summary>
		public bool twinEngine
		{
			// A null exhaust list counts as one engine.
			get { return r5urwj9y != null && r5urwj9y.Length > 1; }
		}

		/// <summary>
		/// the radar warning receiver's level (0: none)
		/// </summary>
		public int rwrCount
		{
			get { return yu79l45l; }
		}

		/// <summary>
		/// the stall angle of attack, rad (the flight model's maxAlpha)
		/// </summary>
		public double MaxG
		{
			// cl3v62d3 is loaded in degrees; z97v5tp2 converts it to radians, so read it only
			// after that call.
			get { return cl3v62d3; }
		}
	}
}
