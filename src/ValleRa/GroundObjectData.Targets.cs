namespace ValleRa
{
	/// <summary>
	/// GroundObjectData as the target manager e29g2o6y reads it.
	/// </summary>
	public partial class GroundObjectData
	{
		/// <summary>
		/// The facility the unit hosts (a unit of its own, such as a site's building), which makes it a preferred
		/// ground target (e29g2o6y.m78oeb90). None of the definitions has one.
		/// </summary>
		public GroundObjectData x58i2z63;
	}
}
