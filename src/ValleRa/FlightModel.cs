global using FlightModel = ValleRa.k41h7698;

namespace ValleRa
{
	/// <summary>
	/// A unit as the sensors know it (k41h7698) under the name the HUD parts read it by: FlightModel. Its state is
	/// the unit itself: the target manager's flags in its live state (ks4npznl) and the traits of its definition.
	/// </summary>
	public partial class k41h7698
	{
		/// <summary>The unit's sensor state (the unit itself).</summary>
		public k41h7698 state
		{
			// No copy is made: state.range and range read the same field.
			get { return this; }
		}

		/// <summary>m98xkgzd: the unit is in front of the camera within the screen.</summary>
		public bool isVisible
		{
			get { return ks4npznl.m98xkgzd; }
		}

		/// <summary>y1jzj6x6: the unit is placed, not destroyed, and an enemy.</summary>
		public bool isAlive
		{
			get { return y1jzj6x6(); }
		}

		/// <summary>SensorUtils.IsStealth: the aircraft is stealthy (a ground unit never).</summary>
		public bool isStealth
		{
			// A unit with no uti8u5sg (a ground unit) is never stealthy, and SensorUtils is not
			// called for it.
			get { return uti8u5sg != null && SensorUtils.IsStealth(uti8u5sg); }
		}

		/// <summary>dnzw33w0: the unit's guns are firing.</summary>
		public bool isFiring
		{
			get { return ks4npznl.dnzw33w0; }
		}

		/// <summary>pgfenft0: the distance from the player's aircraft, m.</summary>
		public double range
		{
			// Read as stored; the target manager keeps it current, and nothing is computed here.
			get { return ks4npznl.pgfenft0; }
		}

		/// <summary>kaf7mzwq: the cosine of the angle between the unit's nose and the line from the player to it (-1: it faces the player).</summary>
		public double aspect
		{
			get { return ks4npznl.kaf7mzwq; }
		}
	}
}
