namespace ValleRa
{
	/// <summary>
	/// A story line of the world; a spawn point belongs to one and is used only while that line is played.
	/// </summary>
	public class TimeLine
	{
	}
}
