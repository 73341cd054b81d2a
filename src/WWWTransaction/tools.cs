namespace WWWTransaction
{
	/// <summary>
	/// The items that the store sells, by their reward names: "na" and the item's number in three digits. The one
	/// item is "na000", which removes the ads (ItemShop gives it).
	/// </summary>
	public static class tools
	{
		private const string REWARD_PREFIX = "na";
		private const int REWARD_COUNT = 1;

		/// <summary>The number of items.</summary>
		public static int MaxRewardCount()
		{
			return REWARD_COUNT;
		}

		/// <summary>The item ID (reward name) of the item numbered.</summary>
		public static string ItemIDOf(int index)
		{
			// Pads to three digits: 0 gives "na000", 7 gives "na007"; 1000 gives "na1000".
			return REWARD_PREFIX + index.ToString("000");
		}

		/// <summary>The number of the item whose reward name this is; -1 when it is none.</summary>
		public static int SearchRewardName(string name)
		{
			for (int i = 0; i < REWARD_COUNT; i++)
			{
				// Case is ignored, so "NA000" finds item 0; null or any other name ends at -1.
				if (ItemIDOf(i).Equals(name, System.StringComparison.OrdinalIgnoreCase))
				{
					return i;
				}
			}
			return -1;
		}
	}
}
