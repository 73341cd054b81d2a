namespace ValleRa
{
	/// <summary>
	/// How the mission is shown in a marketing build (PlayerPrefsX.MarketingMode): its demo clock.
	/// </summary>
	public class MissionParams
	{
		/// <summary>The demo clock is shown: not in the game as sold.</summary>
		public static bool ShowDemoTimer;

		/// <summary>The demo clock stands still (the flight is paused).</summary>
		public static bool DemoTimerPaused { get; private set; }

		/// <summary>
		/// Touches DemoTimerPaused only, never ShowDemoTimer.
		/// </summary>
		public static void PauseDemoTimer()
		{
			// Repeat calls change nothing; only ResumeDemoTimer clears the flag.
			DemoTimerPaused = true;
		}

		public static void ResumeDemoTimer()
		{
			DemoTimerPaused = false;
		}
	}
}
