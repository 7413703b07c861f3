/*
 * Turns named custom events into separate node outputs. CustomEvent compares the event name with
 * eight fixed strings and raises the matching event, with the sender wrapped in a
 * BehaviorEventArgs. A shared countdown set through TimesToTrigger limits how many events get
 * through, and setting it to 0 switches on always-trigger mode. Outputs with no subscriber are
 * skipped, so an unwired output costs nothing.
 */
using UnityEngine;
using System;


//edited version of uScript_Triggers.cs for custom MESSAGES
[FriendlyName("Behavior Events Custom", "")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when a GameObject enters, exits, or stays in a trigger.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Trigger_Events")]
[NodePath("!Project-Z/Events")]
[NodePropertiesPath("Properties/Behavior")]
public class uScript_BehaviorCustom : uScriptEvent
{
	/// <summary>
	/// Once it is set by writing 0 to TimesToTrigger, it stays set; a later nonzero write does not
	/// clear it.
	/// </summary>
	bool m_AlwaysTrigger = false;
	/// <summary>
	/// Remaining firings. With the field defaults (0, and always-trigger off) the gate stays shut
	/// until TimesToTrigger is written.
	/// </summary>
	int m_TimesToTrigger = 0;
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

	// Called when a standard message event is raised
	private void CustomEvent(uScriptCustomEvent.CustomEventData cEventData)
	{
		// The gate shuts only when the count is exactly 0 and always-trigger is off. Example:
		// TimesToTrigger = 2 lets two matching messages through, the count goes 2, 1, 0, and the
		// third message returns here. A negative start value never decrements to 0, so the gate
		// never shuts.
		if ((m_TimesToTrigger == 0))
		if (false == m_AlwaysTrigger)
		{
			return;
		}

		// Every message that gets past the gate uses up one firing; one whose name matches no
		// case below gives it back. In always-trigger mode the count just goes negative and never reaches 0
		// again, so the gate stays open.
		m_TimesToTrigger--;
		switch(cEventData.EventName)
		{
           case "MESSAGE_ON":
			if(OnMessageOn != null)
			{
				OnMessageOn(this, new BehaviorEventArgs(cEventData.Sender));
			}
           break;
           case "MESSAGE_OFF":
			if(OnMessageOff != null)
			{
				OnMessageOff(this, new BehaviorEventArgs(cEventData.Sender));
			}
           break;
		case "MESSAGE_TOGGLE":
			if(OnMessageToggle != null)
			{
				OnMessageToggle(this, new BehaviorEventArgs(cEventData.Sender));
			}
		break;
		case "MESSAGE_ONESHOT":
			if(OnMessageOneShot != null)
			{
				OnMessageOneShot(this, new BehaviorEventArgs(cEventData.Sender));
			}
		break;
		case "MESSAGE_TRIGGER_ENTER":
			if(OnTriggerEnter != null)
			{
				OnTriggerEnter(this, new BehaviorEventArgs(cEventData.Sender));
			}
		break;
		case "MESSAGE_TRIGGER_LEAVE":
			if(OnTriggerLeave != null)
			{
				OnTriggerLeave(this, new BehaviorEventArgs(cEventData.Sender));
			}
		break;
		case "MESSAGE_ENABLE":
			if(OnEnable != null)
			{
				OnEnable(this, new BehaviorEventArgs(cEventData.Sender));
			}
		break;
		case "MESSAGE_DISABLE":
			if(OnDisable != null)
			{
				OnDisable(this, new BehaviorEventArgs(cEventData.Sender));
			}
		break;
		default:
			m_TimesToTrigger++;
		break;
		}
	}
	
	//via NodeEventArgs.cs
	public class BehaviorEventArgs : System.EventArgs 
	{
		protected GameObject m_GameObject = null;
		/// <summary>
		/// The sender is stored as given, so a null sender reaches subscribers as a null
		/// Instigator.
		/// </summary>
		public BehaviorEventArgs(GameObject gameObject)
		{
			this.m_GameObject = gameObject;
		}

		[FriendlyName("Instigator", "The GameObject that interacted with this GameObject's (the Instance) collider component. ")]
		[SocketState(false, false)]
		public GameObject GameObject{ get { return this.m_GameObject; } }
	};

	//via NodeEventHandlers.cs.
	public delegate void uScriptEventHandler(System.Object sender, BehaviorEventArgs args); 

	public event uScriptEventHandler OnMessageOn;

	public event uScriptEventHandler OnMessageOff;
	
	public event uScriptEventHandler OnMessageToggle;

	public event uScriptEventHandler OnMessageOneShot;

	public event uScriptEventHandler OnTriggerEnter;

	public event uScriptEventHandler OnTriggerLeave;

	public event uScriptEventHandler OnEnable;

	public event uScriptEventHandler OnDisable;
}
