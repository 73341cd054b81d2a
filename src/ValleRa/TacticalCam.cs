namespace ValleRa
{
	/// <summary>
	/// The tilt that flies the player's aircraft, as the flight engine takes it from its tilt input (SatelliteCam) each
	/// physics step: the aircraft object reads it as the flight engine's k55ww2an, the chase camera as its InputData.
	/// </summary>
	public class TacticalCam : InputData
	{
		private readonly InputBase input;

		public TacticalCam(InputBase tiltInput)
		{
			input = tiltInput;
		}

		/// <summary>Takes the input's roll and pitch; while the camera does not chase the aircraft (the aircraft view) the
		/// tilt turns the view.</summary>
		public void UpdateViewPoint(bool chasing)
		{
			gyroEnabled = !chasing;
			// Copied only here, so the tilt stays at the last call's input until called again.
			psu7t51b = input.horizontal;
			at31131s = input.vertical;
		}
	}
}
