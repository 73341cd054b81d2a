namespace ValleRa
{
	/// <summary>
	/// Times as the screens print them: the mission timer's "m:ss" (wvij2qz2.on252611).
	/// </summary>
	public class TimeFormat
	{
		public static string FormatTime(double Seconds)
		{
			return wvij2qz2.on252611(Seconds);
		}

		/// <summary>The time of a mission's event as the debrief's log prints it ("m:ss").</summary>
		public static string ConvertSecondsIntoDisplayableText(double Seconds)
		{
			// Same output as FormatTime; both call wvij2qz2.on252611.
			return wvij2qz2.on252611(Seconds);
		}
	}
}
