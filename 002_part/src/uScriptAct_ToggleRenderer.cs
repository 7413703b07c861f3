/*
 * Turns renderers on, off or flips them, either by enabling the Renderer component or by setting
 * its whole GameObject active, then raises the matching event once. WholeGameObject picks one of
 * the two mechanisms for every entry in the array.
 */
using UnityEngine;

[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodePath("!Project-Z/Actions/Toggle")]
[FriendlyName("Toggle Renderer", "Toggles Renderer.")]
[NodeAuthor("VELNEZA","")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScriptAct_ToggleRenderer : uScriptLogic
{
	#region Events
	[FriendlyName("Turned On")]
	public event System.EventHandler OnOut;
	[FriendlyName("Turned Off")]
	public event System.EventHandler OffOut;
	[FriendlyName("Toggled")]
	public event System.EventHandler ToggleOut;
	#endregion
	
    #region Properties
    public bool Out
    {
        get
        {
			return true;
        }
    }
    #endregion

    #region Functions		

	[FriendlyName("Turn On")]
    public void TurnOn(Renderer[] Target, bool WholeGameObject)
    {
		// True changes the GameObject's active flag, which also affects its other components and
		// children; false touches only the renderer component.
		if(WholeGameObject)
		{ 
	        foreach (Renderer r in Target)
	        {
	            r.gameObject.SetActive(true); 
	        }
		}
		else
		{
	        foreach (Renderer r in Target)
	        {
	            r.enabled = true; 
	        }
		}
		
		if(OnOut != null)
		{
			OnOut(this, new System.EventArgs());
		}
    }
	
	[FriendlyName("Turn Off")]
    public void TurnOff(Renderer[] Target, bool WholeGameObject)
    {
		if(WholeGameObject)
		{ 
	        foreach (Renderer r in Target)
	        {
	            r.gameObject.SetActive(false);
	        }
		}
		else
		{ 
	        foreach (Renderer r in Target)
	        {
	            r.enabled = false;
	        }
		}
		
		if(OffOut != null)
		{
			OffOut(this, new System.EventArgs());
		}
    }
	
	[FriendlyName("Toggle")]
    public void Toggle(
		[FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")]
		Renderer[] Target,
		[FriendlyName("Whole GameObject", "Whole GameObject")]
		bool WholeGameObject)
    {		
		if(WholeGameObject)
		{ 
			foreach (Renderer r in Target)
			{
		            // Reads activeInHierarchy but writes the object's own flag. A child whose
		            // parent is inactive reads false and gets SetActive(true), so it stays hidden
		            // until the parent is active.
		            r.gameObject.SetActive( !r.gameObject.activeInHierarchy ); 
		    }
		}
		else
		{ 
	        foreach (Renderer r in Target)
	        {
				// Each renderer flips independently, so mixed states stay mixed but inverted.
				r.enabled = !r.enabled;
	        }
		}
		
		if(ToggleOut != null)
		{
			ToggleOut(this, new System.EventArgs());
		}
	}
    #endregion
}
