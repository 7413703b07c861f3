// Stands in for UnityEngine (4.x): the members the start-up screens use beyond the core
// (Application.systemLanguage, dataPath and Quit, Screen.sleepTimeout, SleepTimeout, SystemLanguage).
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum SystemLanguage { English, French, Unknown }

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static partial class Application
	{
		// The language of this machine's user interface.
		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
					case "en": return SystemLanguage.English;
					case "fr": return SystemLanguage.French;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		// The game's data folder: the folder the program runs from.
		public static string dataPath
		{
			get { return AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
		}

		// Tells every active object that the player quits; the host stops the frames.
		public static void Quit()
		{
			Debug.Log("Application.Quit");
			foreach (GameObject go in Engine.AllGameObjects())
				if (go.activeInHierarchy) go.SendMessage("OnApplicationQuit", SendMessageOptions.DontRequireReceiver);
		}
	}

	public static partial class Screen
	{
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}
}
