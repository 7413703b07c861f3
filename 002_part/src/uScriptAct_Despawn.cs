/*
 * Removes all objects an emitter has spawned and turns the emitter off. A null GameObject, or one
 * without an EmitterBase, is logged as an error and left unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

[FriendlyName("Despawn Emitted", "Despawn Emitted")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_Despawn : uScriptLogic
{
	public bool Out { get { return true; } }

	public void Despawn(GameObject Emitter)
	{
		if (Emitter == null)
		{
			Debug.LogError("This isn't valid Emitter: null");
			return;
		}

		EmitterBase emitter = Emitter.GetComponent<EmitterBase>();
		if (emitter == null)
		{
			Debug.LogError("This isn't valid Emitter: " + Emitter.name);
			return;
		}

		List<GameObject> spawned = emitter.GetEmittedObjects();
		foreach (GameObject go in spawned)
		{
			// Each object moves 1000 units up at once but is only destroyed 0.5 seconds later.
			go.transform.position += Vector3.up * 1000f;
			Destroy(go, 0.5f);
		}

		// Turns the EmitterBase component off after all its spawned objects are scheduled for
		// destruction.
		emitter.enabled = false;
	}
}
