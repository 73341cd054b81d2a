namespace ValleRa
{
	/// <summary>
	/// The activity indicator (the busy animation, ActivityIndicator) under the name that the debrief screen uses.
	/// </summary>
	public class LoadingIndicator : ActivityIndicator
	{
	}
}
