namespace ValleRa
{
	/// <summary>
	/// IntervalTimer under the names its callers use (the fire controls, the mission flow).
	/// </summary>
	public class w95a6n7x : IntervalTimer
	{
		public w95a6n7x(double interval) : base(interval)
		{
		}

		/// <summary>
		/// Reset
		/// </summary>
		public void l58myx9u()
		{
			// Starts the interval again from zero.
			Reset();
		}

		/// <summary>
		/// Tick: adds the time, true once the interval has passed
		/// </summary>
		public bool r7cnv635(double delta)
		{
			// delta must be in the same unit as the interval passed to the constructor.
			return Tick(delta);
		}
	}
}
