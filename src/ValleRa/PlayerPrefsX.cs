namespace ValleRa
{
	/// <summary>
	/// The player's settings (GameSettings) under the names that the flight HUD uses.
	/// </summary>
	public class PlayerPrefsX
	{
		/// <summary>The rudder control is shown.</summary>
		public static bool RudderControls
		{
			// Read-only: the HUD cannot change the setting through this property.
			get { return GameSettings.rudder; }
		}

		/// <summary>The build shows its demo (marketing) timer: not in the game as sold.</summary>
		public static bool MarketingMode;
	}
}
