namespace ValleRa
{
	/// <summary>
	/// What the debrief counts between its prompts: the missions and the score since the player was last offered
	/// something or asked for a review, and the offers shown.
	/// </summary>
	public class PlayerStats
	{
		/// <summary>Missions flown since the last offer.</summary>
		public static int missionsSinceOffer;

		/// <summary>Score earned since the last review prompt.</summary>
		public static int scoreSinceReview;

		/// <summary>The player has been asked for a review.</summary>
		public static bool reviewRequested;

		/// <summary>The feature offer has been shown.</summary>
		public static bool featureOfferShown;

		/// <summary>The player may be shown the feature offer.</summary>
		public static bool featureOfferEligible;

		/// <summary>Offers shown (help wanted or feature).</summary>
		public static int offersShownCount;

		/// <summary>Promotions shown.</summary>
		public static int promoShownCount;
	}
}
