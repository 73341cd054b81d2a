namespace ValleRa
{
	/// <summary>
	/// A pilot of the mission, as the statistics are asked about it.
	/// </summary>
	public class Pilot
	{
	}
}
