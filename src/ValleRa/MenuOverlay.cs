namespace ValleRa
{
	/// <summary>
	/// The busy state over the main menu while it is not interactive: the activity indicator runs once the open
	/// slide is over, until the menu resets it.
	/// </summary>
	public class MenuOverlay
	{
		public static void Reset()
		{
			ActivityIndicator.Hide();
		}

		/// <summary>
		/// Only ever shows the indicator; hiding it is left to Reset.
		/// </summary>
		public static void Draw(bool SlideDone)
		{
			if (SlideDone)
			{
				ActivityIndicator.Show();
			}
		}
	}
}
