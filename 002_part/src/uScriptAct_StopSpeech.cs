/*
 * Stops whatever speech SpeechTable is currently playing and then continues through Out.
 */
using UnityEngine;

[NodeToolTip("Gets the Layer of a GameObject.")]
[NodePath("!Project-Z/Actions/Speech")]
[FriendlyName("Stop Actual Speech", "Stop Actual Speech.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_StopSpeech : uScriptLogic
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
	[FriendlyName("In")]
	public void In()
	{
		// Takes no speech ID, so it stops the current speech, whichever one it is.
		SpeechTable.StopActualSpeech();
	}
	#endregion
}
