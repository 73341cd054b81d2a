namespace ValleRa
{
	/// <summary>
	/// The aircraft that the player chose to buy (AppState.PurchaseAircraft), and whether the aircraft list must be
	/// filtered again.
	/// </summary>
	public class PurchaseState
	{
		/// <summary>The aircraft list must be filtered again.</summary>
		public static bool NeedsRefresh;

		private static string aircraftName;

		/// <summary>Remembers the aircraft that a purchase is for.</summary>
		public static void Begin(string name)
		{
			// A later Begin replaces the name, so only the most recent purchase is remembered.
			aircraftName = name;
		}

		/// <summary>The purchase for the aircraft named went through (the store's item: the full version).</summary>
		public static bool IsPurchased(string name)
		{
			// All three must hold: a name remembered, the same name asked about, and the full
			// version. After Clear this is false for every name.
			return aircraftName != null && aircraftName == name && PrefData.eab6m6a7;
		}

		public static void Clear()
		{
			aircraftName = null;
		}
	}
}
