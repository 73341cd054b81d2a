namespace ValleRa
{
	/// <summary>
	/// The aircraft spec texts under the name that xqh04ps6 uses; AircraftInfoText holds them.
	/// </summary>
	public static class hm6e70do
	{
		/// <summary>
		/// The defences of the aircraft (stealth, ECM, RWR, decoys), empty if none.
		/// </summary>
		public static string ccr6847x(AircraftType aircraft)
		{
			// Passes the aircraft straight through; this class does no checks of its own.
			return AircraftInfoText.GetDefensesText(aircraft);
		}
	}
}
