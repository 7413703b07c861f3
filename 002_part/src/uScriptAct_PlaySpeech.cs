/*
 * Starts a speech through SpeechTable, passes OnFinished as its completion callback and outputs
 * the returned duration. A negative duration is treated as a failed start, and Finished is raised
 * at once so the graph does not wait.
 */
using UnityEngine;

[NodeToolTip("Gets the Layer of a GameObject.")]
[NodePath("!Project-Z/Actions/Speech")]
[FriendlyName("Play Speech", "Play Speech.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_PlaySpeech : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);
	[FriendlyName("Finished")]
    public event uScriptEventHandler FinishedPlaying;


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

	#region Functions

	void OnFinished(string inSpeechID)
	{
		if (FinishedPlaying != null)
		{
			FinishedPlaying(this, System.EventArgs.Empty);
		}
	}

	[FriendlyName("In")]
	public void In([FriendlyName("Speech ID", "The Speech ID.")] string inSpeechID,
			[FriendlyName("Play From", "Play From (can be null -> will be played in head)")
			]
			[SocketState(false, false)]
		   GameObject inPlayFrom, out float SpeechDuration)
	{
		SpeechDuration = SpeechTable.PlaySpeech(inSpeechID, inPlayFrom, OnFinished);
		if (SpeechDuration < 0)
		{
			// Fires Finished immediately, because a failed start would never call the callback
			// given to SpeechTable.
			OnFinished(inSpeechID);
		}
	}
	#endregion

}
