// Stand-in for the OBB downloader plug-in's notification side (the Android download notification): it only
// keeps what it was told.
public class DownloadNotifier
{
	/// <summary>The app said that its data is there.</summary>
	public static bool dataReady;

	/// <summary>The app asked to stop a running download.</summary>
	public static bool stopped;

	public static void DataReady()
	{
		dataReady = true;
	}

	public static void StopDownload()
	{
		stopped = true;
	}
}
