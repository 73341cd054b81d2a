// Stand-in for the Google Play OBB Downloader plug-in (GooglePlayDownloader.cs and its Java side): finds the
// expansion (OBB) data file in a folder that the host names, as the phone's external storage. Nothing is ever
// downloaded: the downloader service needs a licence (LVL) check with the app's public key, and the licence
// server's stand-in refuses every request.
using System.IO;

public class GooglePlayDownloader
{
	/// <summary>The host's setting: the folder that stands for the phone's expansion-file folder on external
	/// storage; null or empty means that no external storage is available.</summary>
	public static string ExpansionFolder;

	/// <summary>The licence public key that the app passed.</summary>
	private static string licenceKey;

	/// <summary>Keeps the licence public key for the downloader's licence check.</summary>
	public static void Library_Init(string publicKey)
	{
		licenceKey = publicKey;
	}

	/// <summary>The folder of the expansion files, or null when external storage is not available.</summary>
	public static string GetExpansionFilePath()
	{
		return string.IsNullOrEmpty(ExpansionFolder) ? null : ExpansionFolder;
	}

	/// <summary>The path of the main expansion file ("main.VERSION.PACKAGE.obb") in that folder, or null.</summary>
	public static string GetMainOBBPath(string expansionFilePath)
	{
		if (expansionFilePath == null || !Directory.Exists(expansionFilePath))
		{
			return null;
		}
		string[] found = Directory.GetFiles(expansionFilePath, "main.*.obb");
		return found.Length > 0 ? found[0] : null;
	}

	/// <summary>Starts the download service: its licence check with the key is refused, so no file arrives.</summary>
	public static void FetchOBB()
	{
		LicenceServer.Check(licenceKey);
	}
}

/// <summary>The Google Play licensing (LVL) server as the downloader reaches it: it refuses every request.</summary>
public static class LicenceServer
{
	public static bool Check(string publicKey)
	{
		return false;
	}
}
