namespace ValleRa
{
	/// <summary>
	/// The reward-video offer (RewardVideoMessage) under the names that the main menu uses.
	/// </summary>
	public class RewardDialog : RewardVideoMessage
	{
		/// <summary>-1 while the dialog is open, then 1 when the video was accepted, else 0.</summary>
		public int Poll()
		{
			// Each Poll runs one Update step and passes its result through unchanged.
			return Update();
		}
	}
}
