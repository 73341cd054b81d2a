namespace ValleRa
{
	/// <summary>
	/// The flight state under the names the AiRole classes use (aiMind.ownState, aiMind.enemyState).
	/// </summary>
	public partial class kk028x12
	{
		/// <summary>d523yj8r: equivalent airspeed, m/s.</summary>
		public double speed { get { return d523yj8r; } }

		/// <summary>fjazye07: load factor, g.</summary>
		public double gForce { get { return fjazye07; } }

		/// <summary>rrb92b7q: altitude, m.</summary>
		public double altitude { get { return rrb92b7q; } }

		/// <summary>g36bqfcg: height above the ground, m.</summary>
		public double heightAboveGround { get { return g36bqfcg; } }

		/// <summary>nrate939: the short-range missile carried (infrared), null if none.</summary>
		public MissileData shortRangeMissile { get { return nrate939; } }

		/// <summary>oc336v0d: its station.</summary>
		public int shortRangeMissileId { get { return oc336v0d; } }

		/// <summary>gj8xd9d6: the long-range missile carried (radar), null if none.</summary>
		public MissileData longRangeMissile { get { return gj8xd9d6; } }

		/// <summary>w3x2j3x1: its station.</summary>
		public int longRangeMissileId { get { return w3x2j3x1; } }

		/// <summary>p96064k5: own missiles in flight.</summary>
		public int missilesInFlight { get { return p96064k5; } }
	}
}
