namespace ValleRa
{
	/// <summary>
	/// IntervalTimer under the names the rocket control (HUD_CCIPControl) uses: its ready timer.
	/// </summary>
	public class InputSmoothlyByTime : IntervalTimer
	{
		public InputSmoothlyByTime(double Interval) : base(Interval)
		{
		}

		/// <summary>Tick: adds the time, true once the interval has passed.</summary>
		public bool CountFinishTimer(float DeltaTime)
		{
			// Returns Tick's result unchanged; this class adds no timing of its own.
			return Tick(DeltaTime);
		}

		/// <summary>Reset.</summary>
		public void ResetTimer()
		{
			Reset();
		}
	}
}
