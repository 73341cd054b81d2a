namespace ValleRa
{
	/// <summary>
	/// The one-shot timer (Timer) under the names that the debrief screen uses for its loading timeout.
	/// </summary>
	public class FrameCountdown : Timer
	{
		public void Start(int Seconds)
		{
			// Seconds is passed to SetTimer unchanged.
			SetTimer(Seconds);
		}

		public bool IsDone()
		{
			// IsComplete's answer, unchanged.
			return IsComplete();
		}
	}
}
