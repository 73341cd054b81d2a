namespace ValleRa
{
	/// <summary>
	/// The in-app store (PayfortUtil) under the names that the detail screen uses.
	/// </summary>
	public class InApp
	{
		/// <summary>The store's answer to a purchase is awaited: the screen waits.</summary>
		public static bool IsUpdating()
		{
			return PayfortUtil.WaitPurchase();
		}

		/// <summary>True once a purchase has ended, with the store's message; the order is then closed.</summary>
		public static bool TryGetResult(out string message)
		{
			if (PayfortUtil.IsCompleted(out message))
			{
				// The order is closed only after a result has been read, and only on that path.
				PayfortUtil.EndPurchase();
				return true;
			}
			return false;
		}
	}
}
