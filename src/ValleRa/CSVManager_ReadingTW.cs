namespace ValleRa
{
	/// <summary>
	/// The aircraft roster (sxc1ihj3) under the names that the enemy-aircraft choice (Teacher) uses: every aircraft by
	/// roster index.
	/// </summary>
	public static class CSVManager_ReadingTW
	{
		/// <summary>Number of aircraft in the roster.</summary>
		public static int GetNumOfCharacter()
		{
			// The count is read from the roster on every call, and nothing is cached here.
			return sxc1ihj3.f7200dak();
		}

		/// <summary>The aircraft at a roster index.</summary>
		public static CharacterStatus_ReadingTW GetCharacter(int index)
		{
			return sxc1ihj3.cvsv677p(index);
		}
	}
}
