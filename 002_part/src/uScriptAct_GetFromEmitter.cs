/*
 * Reads the objects an emitter has spawned and returns the full set as an array plus its first
 * entry. A null or emitter-less input logs an error and returns the defaults set at the top.
 */
using UnityEngine;
using System.Collections.Generic;

[FriendlyName("Get AI from Emitter", "Get AI from Emitter")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_GetFromEmitter : uScriptLogic
{
	public bool Out { get { return true; } }

	public void Get(GameObject Emitter, out GameObject FirstSpawned, out GameObject[] AllSpawned)
	{
		FirstSpawned = null;
		// An empty array rather than null lets callers loop over the result even after a failure.
		AllSpawned = new GameObject[0];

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
		// ToArray copies the list, so later changes to the emitter's list do not show up in
		// AllSpawned.
		AllSpawned = spawned.ToArray();
		// With no spawned objects, FirstSpawned stays null.
		if (spawned.Count > 0)
		{
			FirstSpawned = spawned[0];
		}
	}
}
