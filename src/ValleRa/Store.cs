namespace ValleRa
{
	/// <summary>
	/// The in-app store as the main menu uses it: PayfortUtil's purchase flow.
	/// </summary>
	public class Store
	{
		/// <summary>
		/// Starts false, so the first check reports a change if the full version is already owned.
		/// </summary>
		private static bool fullVersion;

		/// <summary>True when what the player owns (the full version) changed since the last call.</summary>
		public static bool CheckPurchases()
		{
			// Compared before storing, so each change is reported once.
			bool changed = PrefData.eab6m6a7 != fullVersion;
			fullVersion = PrefData.eab6m6a7;
			return changed;
		}

		/// <summary>The store's answer to a purchase is awaited (it fails offline or after its time).</summary>
		public static bool IsBusy()
		{
			return PayfortUtil.WaitPurchase();
		}

		/// <summary>True once a purchase has ended (paid or not), with the store's message; the order is then closed.</summary>
		public static bool TryGetCompleted(out string message)
		{
			if (PayfortUtil.IsCompleted(out message))
			{
				PayfortUtil.EndPurchase();
				return true;
			}
			return false;
		}

		/// <summary>Buys the item.</summary>
		public static void Purchase(string itemId)
		{
			// Initialize runs on every purchase, before the order opens.
			PayfortUtil.Initialize();
			PayfortUtil.BeginPurchase();
			PayfortUtil.BuyItemWithUserID(itemId);
		}
	}
}
