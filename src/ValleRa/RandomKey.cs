namespace ValleRa
{
	/// <summary>
	/// The key that a new save record is stamped with: the day of the first play, which GameBase reads back as
	/// firstPlayDay to count the days since.
	/// </summary>
	public class RandomKey
	{
		public static int GetKey()
		{
			// No random draw happens here; the key is whatever GetDayNumber returns now.
			return GameBase.GetDayNumber();
		}
	}
}
