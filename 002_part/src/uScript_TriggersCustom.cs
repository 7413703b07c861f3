/*
 * Fires enter and exit node events for colliders passing through this object's trigger, filtered
 * by the instigator's layer and limited by a countdown. OnTriggerEnter and OnTriggerExit both
 * apply the same layer test, then the same gate on one shared counter. Each then raises its event
 * with the other GameObject as instigator.
 */
using UnityEngine;
using System;


//edited version of uScript_Templates.cs
//keeps PhysX layer (useful for player only)

//edited version of uScript_Triggers.cs for custom MESSAGES
[FriendlyName("Trigger Events Custom", "Fires an event signal when a GameObject enters, exits, or stays in a trigger. The Instance GameObject must have a collider component on it set to be a trigger. Also, only other Gameobjects with a rigidbody component will trigger this event (the instigators).")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when a GameObject enters, exits, or stays in a trigger.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Trigger_Events")]
[NodePath("!Project-Z/Events")]
[NodePropertiesPath("Properties/Triggers")]
public class uScript_TriggersCustom : uScriptEvent
{	
	bool m_AlwaysTrigger = false;
	int m_TimesToTrigger = 0;
	private PhysX.LayerMask m_LayerMask;
	
	[FriendlyName("Times to Trigger", "How many times this trigger should fire before it deactivates.")]
	public int TimesToTrigger
	{
		set
		{
			m_TimesToTrigger = value;
			if(m_TimesToTrigger == 0)
			{
				m_AlwaysTrigger = true;
			}
		}
	}
	
	[FriendlyName("Layer Mask", "Layer Filter.")]
	public PhysX.LayerMask LayerMask
	{
		set
		{
			m_LayerMask = value;
			// A zero mask would reject every layer, so it is widened to 0xFFFF. That admits layers
			// 0 to 15 only; objects on layers 16 to 31 still fail the test.
			if(m_LayerMask == (PhysX.LayerMask)0)
			{
				m_LayerMask = (PhysX.LayerMask)0xFFFF;
			}
			
		}
	}

	//via NodeEventArgs.cs
	public class TriggerEventArgs : System.EventArgs 
	{
		protected GameObject m_GameObject = null;
		public TriggerEventArgs(GameObject gameObject)
		{
			this.m_GameObject = gameObject;
		}

		[SocketState(false, false)]
		[FriendlyName("Instigator", "The GameObject that interacted with this GameObject's (the Instance) collider component. ")]
		public GameObject GameObject{ get { return this.m_GameObject; } }
	};

	//via NodeEventHandlers.cs.
	public delegate void uScriptEventHandler(System.Object sender, TriggerEventArgs args); 

	public event uScriptEventHandler OnEnterTrigger;

	public event uScriptEventHandler OnExitTrigger;	
	 
	private void OnTriggerEnter(Collider inOther)
	{
		// Shift binds tighter than &, so this tests the instigator's layer bit: layer 9 gives 512,
		// which passes with the 0xFFFF mask.
		if((1 << inOther.gameObject.layer & (int)m_LayerMask) == 0)
		{
			return;
		}
		if ((m_TimesToTrigger == 0))
		if (false == m_AlwaysTrigger)
		{
			return;
		}

		// Enter and exit draw on the same count: TimesToTrigger = 2 allows one enter and one exit,
		// or two enters, before the gate closes at 0.
		m_TimesToTrigger--;

		if (OnEnterTrigger != null)
		{
			OnEnterTrigger(this, new TriggerEventArgs(inOther.gameObject));
		}
	}
	private void OnTriggerExit(Collider inOther)
	{
		if((1 << inOther.gameObject.layer & (int)m_LayerMask) == 0)
		{
			return;
		}
		if ((m_TimesToTrigger == 0))
		if (false == m_AlwaysTrigger)
		{
			return;
		}

		m_TimesToTrigger--;

		if (OnExitTrigger != null)
		{
			OnExitTrigger(this, new TriggerEventArgs(inOther.gameObject));
		}
	}
	
}
