/*
 * Opens, closes or flips each Portal in an array. Null entries are skipped with an error log
 * naming the parent object given to SetParent. After the loop, the matching event is raised once,
 * whether or not any portal was valid.
 */
using UnityEngine;

[NodeToolTip("Toggles the active state of a Portal.")]
[NodePath("!Project-Z/Actions/Toggle")]
[FriendlyName("Toggle Portal", "Toggles Portal.")]
[NodeAuthor("VELNEZA","")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScriptAct_TogglePortal : uScriptLogic
{
	/// <summary>
	/// Set through SetParent and read only to name the owner in the invalid-portal error messages.
	/// </summary>
	private GameObject m_Parent;
	
	#region Events
	[FriendlyName("Opened")]
	public event System.EventHandler PortalOpened;
	[FriendlyName("Closed")]
	public event System.EventHandler PortalClosed;
	[FriendlyName("Toggled")]
	public event System.EventHandler Toggled;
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

	[FriendlyName("Open")]
    public void Open(Portal[] Target)
    {
        foreach (Portal t in Target)
        {
			if (t == null)
			{
                Debug.LogError(m_Parent.name + " has some invalid Portals!");
				continue;
			}
			
			t.Open();
        }
		
		// Raised even when the array is empty or every entry was null.
		if(PortalOpened != null)
		{
			PortalOpened(this, new System.EventArgs());
		}
    }
	
	[FriendlyName("Close")]
    public void Close(Portal[] Target)
    {
        foreach (Portal t in Target)
        {
			if (t == null)
			{
                Debug.LogError(m_Parent.name + " has some invalid Portals!");
				continue;
			}
			
			t.Close();
        }
		
		if(PortalClosed != null)
		{
			PortalClosed(this, new System.EventArgs());
		}
    }
	
	[FriendlyName("Toggle")]
    public void Toggle(
		[FriendlyName("Target", "The Target Portal(s) to toggle state on.")]
		Portal[] Target)
    {
        foreach (Portal t in Target)
        {
			if (t == null)
			{
                Debug.LogError(m_Parent.name + " has some invalid HOTweens!");
				continue;
			}
			
			// Each portal's own InOpened result decides its direction, so a mix of open and closed
			// portals each swaps state.
			if(t.InOpened())
			{
				t.Close();
			}
			else
			{
				t.Open();
			}
        }
		
		if(Toggled != null)
		{
			Toggled(this, new System.EventArgs());
		}
    }
	
	public override void SetParent(GameObject parent)
	{
		m_Parent = parent;
	}
    #endregion
}
