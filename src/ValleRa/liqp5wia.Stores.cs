namespace ValleRa
{
	/// <summary>
	/// liqp5wia as MissileObject reads it (an aircraft's Model).
	/// </summary>
	public partial class liqp5wia
	{
		/// <summary>i75l8mcb: the stores hang on animated parts of the model, so their stations move.</summary>
		public bool HasMovingParts
		{
			get { return i75l8mcb; }
		}
	}
}
