namespace ValleRa
{
	/// <summary>
	/// m77eh4b9 under the names the flight engine reads a tracked unit by (CraftInfo.track).
	/// </summary>
	public partial class m77eh4b9
	{
		/// <summary>
		/// the unit's live body
		/// </summary>
		public ValleRa.Physics.RigidBody frame
		{
			get { return dilfau6q; }
		}

		/// <summary>
		/// the distance from the player's aircraft, m (the target manager sets it each frame)
		/// </summary>
		public double range
		{
			// pgfenft0 starts at 0, so a unit that has not yet been ranged reads as being at zero
			// distance.
			get { return pgfenft0; }
		}
	}
}
