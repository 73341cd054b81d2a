/*
 * A one-shot wall-clock timer: SetTimer starts it with a duration in seconds, and IsComplete turns
 * true once that time has passed.
 */
using System;

namespace ValleRa
{
	public class Timer
	{
		
		private DateTime Start;
		private int Duration;
		private Boolean TimerActive;
		
		public Timer()
		{
			
		}
		
		public void SetTimer(int duration)
		{
			Start = DateTime.UtcNow;
			Duration = duration;
			TimerActive = true;
		}
		
		public Boolean IsComplete()
		{
			if (!TimerActive)
				return true;
			
			TimeSpan elapsedSpan = DateTime.UtcNow.Subtract(Start);
			
			// For example, SetTimer(2) completes on the first check after more than two seconds,
			// then deactivates.
			if (elapsedSpan.TotalSeconds > Duration) 
			{
				TimerActive = false;
				return true;
			}
			
			return false;
		}
	}
}
