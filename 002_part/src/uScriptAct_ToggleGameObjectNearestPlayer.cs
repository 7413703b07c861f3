/*
 * Activates the single target nearest to the player and deactivates the rest, or deactivates all
 * targets. The nearest target is chosen by squared distance from the player's position. When no
 * nearest target can be chosen, every target is turned off. Each input raises its event
 * afterwards, even for a null or empty array.
 */
using UnityEngine;
using System;

[NodePath("!Project-Z/Actions/GameObjects")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
[FriendlyName("Toggle GameObject Nearest Player", "Toggles GameObject.")]


public class uScriptAct_ToggleGameObjectNearestPlayer : uScriptLogic
{
    // These variables are declared public so they show up in the uScript Graph. 

	//! Occurs when toggled on.
    [FriendlyName("Turned On")]
    public event EventHandler OnOut;

    // ! Occurs when toggled off.
    [FriendlyName("Turned Off")]
    public event EventHandler OffOut;



    public uScriptAct_ToggleGameObjectNearestPlayer()
    {
    }
	
	public bool Out
	{
		get { return true; }
	}
	
	//! Turns on the target nearest the player and turns off the others.
	[FriendlyName("Turn On")]
    public void TurnOn([FriendlyName("Targets", "The Target GameObject(s) to set state on.")]GameObject[] Target)
    {
        // Null and empty arrays skip the loop, but Turned On still fires.
        if (Target != null && Target.Length > 0)
        {
            // A result of -1 matches no index, so every target is deactivated.
            int nearestGO = FindNearesObject(Target);
            for(int i = 0;i<Target.Length;++i)
            {
                // Exactly one target stays active; all others are deactivated, null entries
                // are skipped.
                if (Target[i] != null) Target[i].SetActive(i == nearestGO);
            }
        }

        if (OnOut != null)
        {
            OnOut(this, new System.EventArgs());
        }
    }

	//! Turns off all targets.
    [FriendlyName("Deactivate All")]
    public void DeactivateAll([FriendlyName("Targets", "The Target GameObject(s) to set state off.")]GameObject[] Target)
	{
        if (Target != null && Target.Length > 0)
        {
            for (int i = 0; i < Target.Length; ++i)
            {
                if (Target[i] != null) Target[i].SetActive(false);
            }
        }

		if (OffOut != null)
		{
			OffOut(this, new System.EventArgs());
		}
	}

    private int FindNearesObject(GameObject[] Target)
    {
        if (Target.Length <= 0) return -1;
        // A single target is returned without looking up the player, even if that entry is null.
        if (Target.Length == 1) return 0;

        Transform player = PlayerStatus.Player != null? PlayerStatus.Player.transform : null;
        // Without a player there is no nearest target, so TurnOn deactivates every entry.
        if (player == null) return -1;

        Vector3 playerPosition = player.position;

        int nearestGO = -1;
        float nearestGODistance = float.MaxValue;
        for (int i = 0; i < Target.Length; ++i)
        {
            GameObject target = Target[i];
            if (target == null) continue;
            // Squared distance keeps the same order as true distance and avoids a square root.
            float go_dist = (playerPosition - target.transform.position).sqrMagnitude;
            // The strict comparison keeps the earlier index on a tie. For example, targets at
            // squared distances 4, 1 and 1 give index 1.
            if (go_dist < nearestGODistance)
            {
                nearestGO = i;
                nearestGODistance = go_dist;
            }
        }

        return nearestGO;
    }
}
