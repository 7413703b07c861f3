/*
 * Finds the GameObject that holds the Animation component on or below a given object and returns
 * it through an out parameter.
 */
using UnityEngine;
using System;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodePath("!Project-Z/Actions/AI")]
[FriendlyName("Get Anim Object", "Get Anim Object")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScriptAct_GetAnimObject : uScriptLogic
{
	public bool Out { get { return true; } }

	public void Get(GameObject Zombie, out GameObject AnimationGameObject)
	{
		// Set first so that each early return leaves the output null.
		AnimationGameObject = null;

		if (Zombie == null)
		{
			Debug.LogError("This isn't valid Zombie: null");
			return;
		}

		// Checks the object itself first and then its children, so a root Animation takes
		// precedence.
		Animation anim = Zombie.GetComponentInChildren<Animation>();
		if (anim == null)
		{
			Debug.LogError("This isn't valid Zombie: " + Zombie.name);
			return;
		}

		AnimationGameObject = anim.gameObject;
	}
}
