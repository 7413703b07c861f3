/*
 * Wraps the cutscene camera as a graph node. Activate starts a clip through CameraBehavior and
 * listens for its finish, Deactivate stops the camera and drops the listener, and OnFinished
 * passes the finish on as the Finished output. After one finish is passed on, the node stops
 * listening until the next Activate.
 */
using System;
using UnityEngine;

[NodePath("!Project-Z/Actions/Cutscene")]
[FriendlyName("CutScene Camera", "Activate/Deactivate CutScene Camera")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_Cutscene : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	[FriendlyName("Finished")]
	public event uScriptEventHandler FinishedPlaying;
		
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Activate")]
	public void Activate(AnimationClip AnimationClip)
	{
		// Subscribes once, before ForceStart, so a finish raised during the start is still caught.
		CameraBehavior.OnAnimationFinished -= OnFinished;
		CameraBehavior.OnAnimationFinished += OnFinished;
		CameraBehavior.ForceStart(AnimationClip);
	}

	[FriendlyName("Deactivate")]
	public void Deactivate(AnimationClip AnimationClip)
	{
		// Unsubscribing before the stop means no finish reported after deactivation reaches this
		// node.
		CameraBehavior.OnAnimationFinished -= OnFinished;
		CameraBehavior.ForceStop();
	}

	private void OnFinished()
	{
		// Detaches itself, so a clip started later by other code does not raise this node's
		// Finished again.
		CameraBehavior.OnAnimationFinished -= OnFinished;
		
		// An event with no subscribers is null, so this check avoids a NullReferenceException.
		if (FinishedPlaying != null)
			FinishedPlaying(this, new System.EventArgs());
	}
}
