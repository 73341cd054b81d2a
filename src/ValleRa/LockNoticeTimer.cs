using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// How often the main menu tells again why the aircraft shown is locked: every 15 s that it stays on show (as
	/// long as the hangar camera waits before it orbits on its own).
	/// </summary>
	public class LockNoticeTimer : IntervalTimer
	{
		public LockNoticeTimer() : base(15.0)
		{
		}

		/// <summary>Counts this frame while running (else starts again); true each time the interval has passed.</summary>
		public bool Elapsed(bool Running)
		{
			if (!Running)
			{
				// Off show, the count starts again, so each newly shown aircraft waits the full 15
				// s.
				Reset();
				return false;
			}
			// Time.deltaTime is the scaled game time of this frame.
			return Tick(Time.deltaTime);
		}
	}
}
