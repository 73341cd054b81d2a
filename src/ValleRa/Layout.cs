namespace ValleRa
{
	/// <summary>
	/// Where the main screen's buttons are placed.
	/// </summary>
	public class Layout : ScreenAnchor
	{
	}
}
