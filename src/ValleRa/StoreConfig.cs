namespace ValleRa
{
	/// <summary>
	/// The store's set-up as the main menu reads it.
	/// </summary>
	public class StoreConfig
	{
		/// <summary>The store is part of this build.</summary>
		public static bool Enabled
		{
			get { return PayfortUtil.ENABLE_STORE; }
		}

		/// <summary>True once the purchases unlocked when they were loaded have been saved (the list may change).</summary>
		public static bool ConsumeChanged()
		{
			// The flag clears on saving, so only the first call after a load returns true.
			return TransactionStore.FlushUnlockedTids();
		}
	}
}
