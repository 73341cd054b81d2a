namespace ValleRa
{
	/// <summary>
	/// 一定間隔ごとに true を返すタイマー
	/// </summary>
	public class IntervalTimer
	{
		/// <summary>
		/// Leftover time after each firing, carried into the next Tick so the firing period does
		/// not drift.
		/// </summary>
		private readonly double interval;
		private double elapsed;

		public IntervalTimer(double interval)
		{
			this.interval = interval;
		}

		/// <summary>
		/// 経過時間を加算し、間隔を超えたら true を返す。
		/// </summary>
		/// <param name="delta"></param>
		/// <returns></returns>
		public bool Tick(double delta)
		{
			elapsed += delta;
			if (elapsed > interval)
			{
				// Subtracting rather than zeroing keeps the overshoot; fires at most once per
				// call, and never on exact equality.
				elapsed -= interval;
				return true;
			}
			return false;
		}

		public void Reset()
		{
			elapsed = 0.0;
		}
	}
}
