namespace ValleRa
{
	/// <summary>
	/// The radio voice (vean58bq) as the flight engine runs it: it plays the messages the mission queues.
	/// </summary>
	public class CommDialogController : vean58bq
	{
		/// <summary>
		/// Only forwards the message list to the base class; this class keeps no state of its own.
		/// </summary>
		public CommDialogController(x10qm9wa messages) : base(messages)
		{
		}

		/// <summary>dt07hnag: plays the next queued message when none is playing.</summary>
		public void Update()
		{
			dt07hnag();
		}

		/// <summary>v7b6179e: stops and frees the voice.</summary>
		public void Unload()
		{
			v7b6179e();
		}
	}
}
