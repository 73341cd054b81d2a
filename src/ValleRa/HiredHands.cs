namespace ValleRa
{
	/// <summary>
	/// The tilt-control calibration notice that the options screen shows on phones (CalibrationMessage).
	/// </summary>
	public class HiredHands : CalibrationMessage
	{
	}
}
