// Stand-in for the replay-sharing plug-in that the options screen polls: it shares what the recording plug-in
// (jopy7jv9) records, and this device cannot record, so sharing is not available.
namespace ValleRa
{
	public static class ReplayShare
	{
		/// <summary>Replays can be shared: the device can record.</summary>
		public static bool IsAvailable
		{
			get { return jopy7jv9.jo2a015z; }
		}

		/// <summary>Takes the plug-in's news; none arrives.</summary>
		public static void Poll()
		{
		}
	}
}
