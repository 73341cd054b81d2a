namespace ValleRa
{
	/// <summary>
	/// The player's tilt input (k55ww2an) under the names the chase camera reads it by.
	/// </summary>
	public class InputData : k55ww2an
	{
		/// <summary>The tilt turns the chase camera's view about the aircraft (its aircraft view).</summary>
		public bool gyroEnabled;

		/// <summary>psu7t51b.</summary>
		public float rollChange
		{
			get { return psu7t51b; }
		}

		/// <summary>at31131s.</summary>
		public float pitchChange
		{
			get { return at31131s; }
		}
	}
}
