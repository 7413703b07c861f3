/// <summary>
/// The game's levels. A value is the level's index in the engine's level list; the level scripts
/// cast other indices directly.
/// </summary>
public class LevelLoaderData
{
	public enum Levels
	{
		MainMenu = 0,
	}
}
