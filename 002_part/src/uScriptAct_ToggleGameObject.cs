/*
 * Sets every GameObject in a list active, inactive, or to the opposite of its current state, then
 * raises the matching Turned On, Turned Off or Toggled event. Each event fires after the loop,
 * even when the list is empty. The DeactivateChildren flag picks between two loops that make the
 * same SetActive calls.
 */
using UnityEngine;
using System;

[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodePath("!Project-Z/Actions/GameObjects")]
[FriendlyName("Toggle GameObject", "Toggles GameObject.")]
[NodeAuthor("VELNEZA", "")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScriptAct_ToggleGameObject : uScriptLogic
{
    // These variables are declared public so they show up in the uScript Graph. 

	//! Occurs when toggled on.
    [FriendlyName("Turned On")]
    public event EventHandler OnOut;

	// ! Occurs when toggled off.
	[FriendlyName("Turned Off")]
	public event EventHandler OffOut;

	// ! Occurs when toggled.
	[FriendlyName("Toggled")]
	public event EventHandler ToggleOut;



    /// <summary>
    /// Takes no setup; every input works only on the array it is given.
    /// </summary>
    public uScriptAct_ToggleGameObject()
    {
    }
	
	public bool Out
	{
		get { return true; }
	}
	
	//! Toggles from current state to on.
	[FriendlyName("Turn On")]
    public void TurnOn(GameObject[] Target, bool DeactivateChildren)
    {
        if (DeactivateChildren)
        {
            foreach (var item in Target)
            {
                item.SetActive(true);
            }
        }
        else
        {
            foreach (var item in Target)
            {
                item.SetActive(true);
            }
        }

        if (OnOut != null)
        {
            OnOut(this, new System.EventArgs());
        }
    }

	//! Toggles from current state to off.
	[FriendlyName("Turn Off")]
	public void TurnOff(GameObject[] Target, bool DeactivateChildren)
	{
		if (DeactivateChildren)
		{
            foreach (var item in Target)
            {
                item.SetActive(false);
            }
		}
		else
		{
            foreach (var item in Target)
            {
                item.SetActive(false);
            }
		}

		if (OffOut != null)
		{
			OffOut(this, new System.EventArgs());
		}
	}

	//! Toggles from current state to the opposite state.
	[FriendlyName("Toggle")]
    public void Toggle([FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")]GameObject[] Target, [FriendlyName("Whole GameObject", "Whole GameObject")]bool DeactivateChildren)
    {
        if (DeactivateChildren)
        {
            foreach (var item in Target)
            {
                // The new state is based on activeInHierarchy, not on the object's own flag. If
                // the object is active itself but its parent is inactive, it reads false, so
                // SetActive(true) changes nothing and the object stays hidden.
                item.SetActive(!item.activeInHierarchy);
            }
        }
        else
        {
            foreach (var item in Target)
            {
                item.SetActive(!item.activeInHierarchy);
            }
        }

        if (ToggleOut != null)
        {
            ToggleOut(this, new System.EventArgs());
        }
    }
}
