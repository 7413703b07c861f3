/*
 * Relays BattleManager's battle start, update and end notifications as node events, each carrying
 * a combatant count in BattleEventArgs. Subscription follows the component's enabled state:
 * OnEnable attaches the three handlers and OnDisable detaches them, so a disabled or destroyed
 * component receives nothing.
 */
using UnityEngine;
using System;

[FriendlyName("Battle State Changed Events", "")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodePath("!Project-Z/Events")]	
public class uScript_OnBattleStateChanged : uScriptEvent
{
	//via NodeEventArgs.cs
	public class BattleEventArgs : System.EventArgs 
	{
		protected int	m_Combatants 	= 0;

		public BattleEventArgs(int inCombatants)
		{
			this.m_Combatants 	= inCombatants;			
		}

		[FriendlyName("Count", "Number of Combatants")]
		[SocketState(false, false)]
		public int 		Combatants{ get { return this.m_Combatants; } }
	};

	//via NodeEventHandlers.cs.
	public delegate void uScriptEventHandler(System.Object sender, BattleEventArgs args); 

	[FriendlyName("On Battle Start")]   
	public event uScriptEventHandler BattleStart;
	
	[FriendlyName("On Battle update")]   
	public event uScriptEventHandler BattleUpdate;

	[FriendlyName("On Battle Ended")]   
	public event uScriptEventHandler BattleEnd;

	void OnEnable()
	{
		// These events are reached through the type name, so each subscription is held by a static
		// event. Without the matching removal in OnDisable, it would keep calling this component
		// after it is disabled.
		BattleManager.OnBattleStart	+= OnBattleStart;	
		BattleManager.OnBattleUpdate	+= OnBattleUpdate;	
		BattleManager.OnBattleEnd 	+= OnBattleEnd;	
	}

	void OnDisable()
	{
		BattleManager.OnBattleStart -= OnBattleStart;	
		BattleManager.OnBattleUpdate -= OnBattleUpdate;	
		BattleManager.OnBattleEnd -= OnBattleEnd;	
	}

	void OnBattleStart(int inCombatants)
	{
		if (BattleStart != null)
		{
			BattleStart(this, new BattleEventArgs(inCombatants));
		}
	}

	void OnBattleUpdate(int inCombatants)
	{
		if (BattleUpdate != null)
		{
			BattleUpdate(this, new BattleEventArgs(inCombatants));
		}
	}

	void OnBattleEnd()
	{
		if (BattleEnd != null)
		{
			// The end notification carries no count, so subscribers always see 0 Combatants here.
			BattleEnd(this, new BattleEventArgs(0));
		}
	}


}
