/*
 * A visual-script action node whose Warp and Instant inputs both pass the chosen level to
 * LevelLoader.FinishLevelAndShowStats through one shared static helper, so the two inputs behave
 * the same.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/LevelLoader")]
[FriendlyName("Change Level", "Change Level")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_ChangeLevel : uScriptLogic
{

	public uScriptAct_ChangeLevel()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Warp")]
	public void Warp(LevelLoaderData.Levels Level)
	{
		ChangeLevel(Level);
	}
	
	[FriendlyName("Instant")]
	public void Instant(LevelLoaderData.Levels Level)
	{
		ChangeLevel(Level);
	}
	
	/// <summary>
	/// Both inputs end here; being static, it reads and writes no node state.
	/// </summary>
	static private void ChangeLevel(LevelLoaderData.Levels inLevel)
	{
		LevelLoader.FinishLevelAndShowStats(inLevel);
	}
}
