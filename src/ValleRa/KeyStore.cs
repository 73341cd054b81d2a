namespace ValleRa
{
	/// <summary>
	/// Whether the keys (skill points) can be spent on aircraft: cw92215m under the names that the title screen and
	/// the key prompts use.
	/// </summary>
	public class KeyStore
	{
		/// <summary>The keys are asked for each time (they belong to the campaign selected), so there is nothing
		/// to take up again after the campaign was selected.</summary>
		public static void Refresh()
		{
		}

		/// <summary>
		/// cw92215m.u64t147t is asked afresh on every call, and nothing is cached here.
		/// </summary>
		public static bool IsAvailable()
		{
			return cw92215m.u64t147t();
		}
	}
}
