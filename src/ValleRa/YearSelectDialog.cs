namespace ValleRa
{
	/// <summary>
	/// The fast-forward-campaign dialog (DialogBoxFfwdSkipCampaign) under the names that the main menu uses.
	/// </summary>
	public class YearSelectDialog : DialogBoxFfwdSkipCampaign
	{
		/// <summary>-1 while the dialog is open, then the year chosen (0: none).</summary>
		public int Poll()
		{
			// Call repeatedly; only a value other than -1 ends the dialog.
			return Update();
		}
	}
}
