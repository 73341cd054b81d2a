namespace ValleRa
{
	/// <summary>
	/// The dates that the title screen reads from the save: today and the day that the progress dates from. A play
	/// on a later day than that one is a new session.
	/// </summary>
	public class GameDate
	{
		private static int realDate;

		private static int displayDate;

		/// <summary>Today, as a day number.</summary>
		public static void SetCurrentRealDatetime(int date)
		{
			realDate = date;
		}

		/// <summary>The day that the progress dates from; the title passes false for update (the save keeps its own).</summary>
		public static void SetDisplayDatetime(int date, bool update)
		{
			// update is ignored; only the date is kept.
			displayDate = date;
		}

		/// <summary>Today is not the day that the progress dates from.</summary>
		public static bool IsNewSession()
		{
			// Both start at 0, so until a setter runs this is false.
			return realDate != displayDate;
		}
	}
}
