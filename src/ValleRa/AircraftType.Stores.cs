namespace ValleRa
{
	/// <summary>
	/// AircraftType as MissileObject reads it (an aircraft's Model).
	/// </summary>
	public partial class AircraftType
	{
		/// <summary>i75l8mcb: the stores hang on animated parts of the model, so their stations move.</summary>
		public bool HasMovingParts
		{
			// Returned as loaded, with no conversion.
			get { return i75l8mcb; }
		}
	}
}
