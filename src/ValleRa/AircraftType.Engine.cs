namespace ValleRa
{
	public partial class AircraftType
	{
		/// <summary>
		/// The propeller engine's data under the name that the detail sheet uses.
		/// </summary>
		public partial class xxv1k88e
		{
			/// <summary>The engine power (W).</summary>
			public double maxPower
			{
				// Read unchanged; pwhy2190 derives wi561m4o from it.
				get { return o7029511; }
			}
		}
	}
}
