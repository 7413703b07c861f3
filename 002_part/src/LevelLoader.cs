using UnityEngine;

/// <summary>
/// Moves between levels through the engine's level loading.
/// </summary>
public class LevelLoader
{
	/// <summary>
	/// Ends the current level and goes on to inLevel. No statistics screen is in this build, so the
	/// level loads at once.
	/// </summary>
	static public void FinishLevelAndShowStats(LevelLoaderData.Levels inLevel)
	{
		WarpInstant(inLevel, true);
	}

	/// <summary>
	/// Loads inLevel now; everything not kept with DontDestroyOnLoad goes with the old level.
	/// </summary>
	static public void WarpInstant(LevelLoaderData.Levels inLevel, bool inShowStats)
	{
		Application.LoadLevel((int)inLevel);
	}
}
