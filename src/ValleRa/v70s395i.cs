namespace ValleRa
{
	/// <summary>
	/// The one-shot timer (Timer) under the names that the interstitial wrapper uses.
	/// </summary>
	public class v70s395i : Timer
	{
		public void z148h7a3(int duration)
		{
			SetTimer(duration);
		}

		public bool ln392ivl()
		{
			return IsComplete();
		}
	}
}
