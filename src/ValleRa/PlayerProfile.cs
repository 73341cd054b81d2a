namespace ValleRa
{
	/// <summary>
	/// The player as the detail screen reads it (PlayerData holds the same state under the main menu's names).
	/// </summary>
	public class PlayerProfile
	{
		/// <summary>The full version (PlayerData.IsFullVersion): the screen layout without the banner, no server messages.</summary>
		public static bool WarGraphicsMode
		{
			// Follows PlayerData.IsFullVersion on every read, so nothing is cached here.
			get { return PlayerData.IsFullVersion; }
		}

		/// <summary>The campaign year.</summary>
		public static int CurrentYear
		{
			get { return PlayerData.CurrentYear; }
		}

		/// <summary>The year limit is lifted for the player (PlayerData.IsUnlimited).</summary>
		public static bool IsLogged()
		{
			return PlayerData.IsUnlimited();
		}

		/// <summary>The player owns the aircraft (it is unlocked).</summary>
		public static bool IsAircraftPlayable(AircraftDetails details)
		{
			// A null details reaches IsOwned's null check and is reported as not playable.
			return PlayerData.IsOwned(details);
		}
	}
}
