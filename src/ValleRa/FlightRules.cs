global using FlightRules = ValleRa.AircraftType;

namespace ValleRa
{
	using ValleRa.Math;

	/// <summary>
	/// The aircraft's definition under the names the flight HUD reads it by (AircraftObject.flightRules): FlightRules.
	/// </summary>
	public partial class AircraftType
	{
		/// <summary>
		/// x6lq3n9r: the cruise (best lift to drag) speed at the loaded weight, m/s. Below it the HUD may warn of the
		/// stall; above it the HUD's automatic throttle eases off.
		/// </summary>
		public double StallSpeed
		{
			// The HUD colours the speed only below this. Its red and yellow bands are measured
			// from TargetStallSpeed.
			get { return x6lq3n9r; }
		}

		/// <summary>x8y95l78: the stall speed at the loaded weight, m/s.</summary>
		public double TargetStallSpeed
		{
			// HUD bands start from this: red below it + 25.7222 m/s (50 kt), yellow below it +
			// 51.4444 m/s (100 kt).
			get { return x8y95l78; }
		}

		/// <summary>qc22upk8: the decoys the dispenser holds.</summary>
		public int decoyLimit
		{
			// Above 0 the HUD adds a decoy button at the bottom left.
			get { return qc22upk8; }
		}

		/// <summary>d341mh1m: the rocket pods (null if the aircraft has none).</summary>
		public Vector3D[] rocketController
		{
			// A non-null value gives the HUD a rocket row of its own and makes IsRackHpController
			// false.
			get { return d341mh1m; }
		}

		/// <summary>gnqqa159: the highest throttle without the afterburner.</summary>
		public double maxNaturalThrottle
		{
			// The HUD's automatic throttle aims 0.01 below this.
			get { return gnqqa159; }
		}

		/// <summary>s9n1509u: a carrier aircraft (catapult launched).</summary>
		public bool afterburnerCatapult
		{
			// The fast button gives 1.2 only with an afterburner and no catapult; otherwise it
			// gives 1.
			get { return s9n1509u; }
		}

		/// <summary>j9164xrl: the engine has an afterburner.</summary>
		public bool afterburnerAccel
		{
			get { return j9164xrl; }
		}

		/// <summary>n511pl4u: a VTOL aircraft, which hovers on its engine below the stall speed.</summary>
		public bool throttleNatUnlimit
		{
			get { return n511pl4u; }
		}

		/// <summary>u3e333w4: the aircraft has an airbrake (the HUD's slow button).</summary>
		public bool hasAfterburners
		{
			// This gates only the airbrake sound, not the airbrake.
			get { return u3e333w4; }
		}
	}
}
