namespace ValleRa
{
	/// <summary>
	/// The mission's voice-message queue under the names that the flight scene uses for it (FlightEngine's
	/// currentMission.missionComputer).
	/// </summary>
	public partial class x10qm9wa
	{
		/// <summary>Runs the queue for a frame: a delayed message joins the queue when its delay is over.</summary>
		public void RunPipelines(float deltaTime)
		{
			// deltaTime is widened from float to double here.
			t061htek(deltaTime);
		}

		/// <summary>Queues a message if the radio is quiet (or at once when forced); a message repeats only after a pause.</summary>
		public void PlayAudioMessage(string message, bool force)
		{
			// force skips the quiet-radio test only. The same text still waits out the repeat
			// pause.
			ck3n0681(message, force);
		}
	}
}
