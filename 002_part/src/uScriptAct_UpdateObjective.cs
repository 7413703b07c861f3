/*
 * Sets an objective's state in ObjectiveManager. It casts the ObjectivesAll enum value to the int
 * index the manager takes, and can then activate that objective's first helper.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Objectives")]
[FriendlyName("Update Objective", "Update Objective.")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_UpdateObjective : uScriptLogic
{

	public uScriptAct_UpdateObjective()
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
	
	[FriendlyName("In")]
	public void In(
		[FriendlyName("Objective ID", "The Objective ID.")] ObjectiveDefs.ObjectivesAll inObjectiveID,
		[FriendlyName("Objective State", "Objective State")] ObjectiveManager.ObjectiveState inState,
		[FriendlyName("Activate First Helper", "Activate First Helper")] bool inActivateFirstHelper
		)
	{	
		ObjectiveManager.SetObjectiveState((int)inObjectiveID, inState);
		
		// The helper is activated only after the state change, using the same int index.
		if (inActivateFirstHelper)
			ObjectiveManager.ActiveFirstHelper((int)inObjectiveID);
	}
}
