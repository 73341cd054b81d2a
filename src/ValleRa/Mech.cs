namespace ValleRa
{
	/// <summary>
	/// A unit that the player may own or unlock, as GameBase and FumiParam see it.
	/// </summary>
	public class Mech
	{
		/// <summary>The unit's roster index.</summary>
		public int id;

		/// <summary>The range (m) up to which the unit widens the angle it accepts a target in.</summary>
		public double fumiRange;

		/// <summary>The unit's level.</summary>
		public int level;
	}
}
