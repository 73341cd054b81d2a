// Stand-in for the rate-the-app plug-in that the review panel asks, under the names the game calls it by
// (kc10h7sq, and sfmt24f8 for its "asked" flag). The plug-in decides when the player is asked to review the game
// in the store; here it never finds the time has come and cannot open the store's page, unless a test says so.
namespace ValleRa
{
	public class kc10h7sq
	{
		/// <summary>Set by a test only: the time to ask the player for a review has come.</summary>
		public static bool Due;

		/// <summary>The player is to be asked for a review now.</summary>
		public bool jfn7f566()
		{
			return Due;
		}

		/// <summary>Opens the store's review page with the choice given; false when it cannot be opened.</summary>
		public bool w05sz175(int choice)
		{
			return false;
		}
	}

	public static class sfmt24f8
	{
		/// <summary>The player has been asked for a review.</summary>
		public static bool k5498961;
	}
}
