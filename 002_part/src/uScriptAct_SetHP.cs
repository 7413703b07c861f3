/*
 * Sets the player's hit points to the given amount by forwarding it to the current player's SetHP.
 */
using UnityEngine;

[NodeToolTip("Gets the Layer of a GameObject.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Set players HP", "Set players HP")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_SetHP : uScriptLogic
{
	#region Events

    #region Properties

    [FriendlyName("Out")]
    public bool Out
    {
        get
        {
			return true;
        }
    }

    #endregion

	#endregion

	#region Functions
	
	[FriendlyName("Set")]
	public void Set([FriendlyName("Amount")] float inHP)
	{
		// Whatever range checks or clamping apply to the amount are handled inside SetHP.
		PlayerStatus.Player.SetHP(inHP);
	}
	
	#endregion
}
