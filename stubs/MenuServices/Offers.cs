// Stand-ins for the promotion service's offers that the debrief screen may show when the player leaves it (a
// help-wanted notice, a feature offer, a promotion): the service has no offer, so none is ever available.
namespace ValleRa
{
	public static class HelpWantedOffer
	{
		public static bool IsAvailable()
		{
			return false;
		}

		public static void Show()
		{
		}
	}

	public static class FeatureOffer
	{
		public static bool IsAvailable()
		{
			return false;
		}

		public static void Show()
		{
		}
	}

	public static class PromoOffer
	{
		public static bool IsAvailable()
		{
			return false;
		}

		public static void Show()
		{
		}
	}
}
