// Stands in for the Google Play OBB downloader plugin (GooglePlayDownloader): the device's expansion-file folder
// (<storage>/Android/obb/<package>) is a real folder under Application.dataPath, the main OBB a file looked up in it.
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
	// What the package manager tells the plugin about the installed game.
	const string PackageName = "com.gamepublisher.game";
	const int VersionCode = 19;

	// Null when the storage (the data path) is not there.
	public static string GetExpansionFilePath()
	{
		if (!Directory.Exists(Application.dataPath))
			return null;
		return Path.Combine(Application.dataPath, "Android", "obb", PackageName);
	}

	// The main OBB's path, or null when the file is absent.
	public static string GetMainOBBPath(string expansionFilePath)
	{
		string path = GetMainOBBPath_ifNoExist(expansionFilePath);
		return File.Exists(path) ? path : null;
	}

	// Where the main OBB is, present or not.
	public static string GetMainOBBPath_ifNoExist(string expansionFilePath)
	{
		return Path.Combine(expansionFilePath, "main." + VersionCode + "." + PackageName + ".obb");
	}

	// Nothing is cached here: every look-up reads the folder.
	public static void resetPath()
	{
	}
}
