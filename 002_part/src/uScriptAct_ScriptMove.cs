/*
 * Sends a scripted zombie to a target transform and passes BehaviorScript's completion callback on
 * as the Finished output. Move looks up BehaviorScript on the given object and hands it the target
 * together with OnFinished. A missing object or component logs an error.
 */
using UnityEngine;
using System;

[FriendlyName("ScriptMove", "ScriptMove")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_ScriptMove : uScriptLogic
{
	[FriendlyName("Finished")]
	public event System.EventHandler FinishedOut;

	public bool Out { get { return true; } }

	public void Move(GameObject Zombie, Transform Target)
	{
		if (Zombie == null)
		{
			Debug.LogError("This isn't valid Scripted Zombie: null");
			return;
		}

		BehaviorScript scriptedZombie = Zombie.GetComponent<BehaviorScript>();
		if (scriptedZombie == null)
		{
			Debug.LogError("This isn't valid Scripted Zombie: " + Zombie.name);
			return;
		}

		// Target is not checked here, so a null Target goes straight to SetNewTargetTransform.
		scriptedZombie.SetNewTargetTransform(Target, OnFinished);
	}

	private void OnFinished()
	{
		// An event with no subscribers is null, so the check avoids a NullReferenceException.
		if (FinishedOut != null)
		{
			FinishedOut(this, new EventArgs());
		}
	}
}
