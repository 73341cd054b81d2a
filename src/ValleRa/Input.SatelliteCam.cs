global using SatelliteCam = ValleRa.InputBase;

namespace ValleRa
{
	/// <summary>
	/// The tilt input under the names the flight engine (FlightEngine.cs) runs it by: SatelliteCam, made by
	/// SatelliteCamFactory, set up once, read every physics step and centred on the device's posture until the flight
	/// starts.
	/// </summary>
	public abstract partial class InputBase
	{
		/// <summary>StartGame.</summary>
		public void Initialize()
		{
			// With AccelerometerInput this also sets throttle to 1 and takes the current posture
			// as neutral.
			StartGame();
		}

		/// <summary>LoadConfig: the horizontal and vertical sensitivities.</summary>
		public void UpdateCameraAngle(float horizontalSensitivity, float verticalSensitivity)
		{
			LoadConfig(horizontalSensitivity, verticalSensitivity);
		}

		/// <summary>Reset: the device's posture now is the neutral one.</summary>
		public void Center()
		{
			// The base Reset zeroes the four axis values. AccelerometerInput's override re-bases
			// the posture instead.
			Reset();
		}

		/// <summary>UpdateFrame: reads the input.</summary>
		public void Update()
		{
			UpdateFrame();
		}
	}

	/// <summary>
	/// InputFactory under the name the flight engine makes its tilt input by.
	/// </summary>
	public static class SatelliteCamFactory
	{
		/// <summary>InputFactory.Create.</summary>
		public static InputBase Create()
		{
			// Always an AccelerometerInput, since CreateImpl returns nothing else.
			return InputFactory.Create();
		}
	}
}
