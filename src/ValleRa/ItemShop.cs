using WWWTransaction;

namespace ValleRa
{
	/// <summary>
	/// Gives the player what a purchase bought. The store's one item, "na000", is the paid version without ads: the
	/// banner and the interstitials go (PrefData.eab6m6a7). Its ID is kept by TransactionStore as consumed and saved.
	/// </summary>
	public static class ItemShop
	{
		/// <summary>Gives the item; with save, the kept IDs are saved at once. False when the ID is no item.</summary>
		public static bool GiveItem(string item_id, bool save)
		{
			// An ID that SearchRewardName does not find (-1) gives nothing, and it is not
			// registered as a transaction.
			if (tools.SearchRewardName(item_id) == -1)
			{
				return false;
			}

			PrefData.eab6m6a7 = true;
			ssp43133.zkd076e4();
			TransactionStore.RegisterTransactionID(item_id);

			// Without save, the ID is registered but left for a later SaveTids.
			if (save)
			{
				TransactionStore.SaveTids();
			}
			return true;
		}
	}
}
