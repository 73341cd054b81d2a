namespace ValleRa
{
	/// <summary>
	/// The units bought in the store. The store's billing answers unpaid, so no unit is bought.
	/// </summary>
	public class MechShop
	{
		public static bool IsOwned(Mech mech)
		{
			// A constant false, so no mech counts as owned, whatever is passed, null included.
			return false;
		}
	}
}
