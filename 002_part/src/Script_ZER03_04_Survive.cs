/*
 * Runs a battle-triggered sequence by listening to a uScript_OnBattleStateChanged component that
 * it finds on, or adds to, the parent object. The first battle start or update event is gated by
 * the local battleStarted latch. It deactivates the TurnOffField objects and then sends a
 * behaviour enable event to each TurnOnFirstZombiesDoor object and its children. Each battle end
 * event activates the TurnOnSecondZombies objects and, when that node reports Out, deactivates the
 * parent object itself. SetParent must run before Start, because Start is where the parent becomes
 * the event source. After that, OnEnable and OnDisable attach and detach the three battle
 * handlers, and m_RegisteredForEvents guards against attaching them twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Behave.Runtime;
using UnityEngine;



	[NodePath("Graphs")]
	[FriendlyName("Untitled","")]
	[System.Serializable]
	public class Script_ZER03_04_Survive : uScriptLogic
	{
		/// <summary>
		/// Set only by SetParent and copied into owner_Connection_7 by SyncUnityHooks, so it must
		/// be set before Start for any battle handler to be attached.
		/// </summary>
		private UnityEngine.GameObject parentGameObject = null;
		private uScript_GUI thisScriptsOnGuiListener = null;
		/// <summary>
		/// True while the three battle handlers count as attached to owner_Connection_7. Start and
		/// OnEnable set it and OnDisable clears it, so RegisterForUnityHooks skips a second
		/// subscription.
		/// </summary>
		private bool m_RegisteredForEvents = false;

		/// <summary>
		/// Inspector-set objects that the first battle start or update deactivates. Each of the
		/// three public arrays is copied into a fresh target array on every use, so edits between
		/// events take effect. None of them may be null, because List.AddRange throws on a null
		/// collection.
		/// </summary>
		public UnityEngine.GameObject[] TurnOffField = new UnityEngine.GameObject[ ]{};
		/// <summary>
		/// Receivers of the behaviour enable event, sent right after the TurnOffField objects are
		/// switched off.
		/// </summary>
		public UnityEngine.GameObject[] TurnOnFirstZombiesDoor = new UnityEngine.GameObject[ ]{};
		/// <summary>
		/// Objects activated on each battle end, before the owner object is deactivated.
		/// </summary>
		public UnityEngine.GameObject[] TurnOnSecondZombies = new UnityEngine.GameObject[ ]{};

		private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1 = new uScriptAct_ToggleGameObject( );
		private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_1 = new UnityEngine.GameObject[]{};
		/// <summary>
		/// Passed as the second argument to every TurnOn, TurnOff and Toggle call on node 1; nodes
		/// 2 and 5 carry the same true value.
		/// </summary>
		private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 = (bool) true;
		private bool logic_uScriptAct_ToggleGameObject_Out_1 = true;
		private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
		private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new UnityEngine.GameObject[]{};
		private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool) true;
		private bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
		private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
		private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new UnityEngine.GameObject[]{};
		private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool) true;
		private bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
		private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
		private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new UnityEngine.GameObject[]{};
		/// <summary>
		/// True, so the behaviour event also reaches the children of each TurnOnFirstZombiesDoor
		/// object.
		/// </summary>
		private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool) true;
		private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
		/// <summary>
		/// Latch that limits the start/update path to one run. Relay_In_18 continues only while it
		/// is false, and Relay_True_19 sets it true.
		/// </summary>
		private bool local_battleStarted_System_Boolean = (bool) false;
		/// <summary>
		/// Holds the Combatants value of the latest battle event; each of the three battle handlers
		/// overwrites it before relaying.
		/// </summary>
		private int event_UnityEngine_GameObject_Combatants_3 = (int) 0;

		// self 
		private UnityEngine.GameObject owner_Connection_7 = null;
		/// <summary>
		/// Compare node that branches on the latch; its Bool input is refreshed from the latch on
		/// every Relay_In_18 call.
		/// </summary>
		private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_18 = new uScriptCon_CompareBool( );
		private bool logic_uScriptCon_CompareBool_Bool_18 = (bool) false;
		private bool logic_uScriptCon_CompareBool_True_18 = true;
		private bool logic_uScriptCon_CompareBool_False_18 = true;
		/// <summary>
		/// Set node whose out value is copied back into the latch after each True or False call.
		/// </summary>
		private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool( );
		private bool logic_uScriptAct_SetBool_Target_19 = (bool) false;
		private bool logic_uScriptAct_SetBool_Out_19 = true;
		private bool logic_uScriptAct_SetBool_SetTrue_19 = true;
		private bool logic_uScriptAct_SetBool_SetFalse_19 = true;

		
		
		/// <summary>
		/// Called from Start. Adopts parentGameObject as the event source when no source is set or
		/// handlers are not registered, then finds or adds the listener component and attaches the
		/// three battle handlers. When parentGameObject is still null, owner_Connection_7 stays
		/// null and nothing is attached.
		/// </summary>
		private void SyncUnityHooks()
		{
SyncEventListeners();

			// By Start, m_RegisteredForEvents may already be true from OnEnable.
			// owner_Connection_7 is still null at that point because only this method assigns it,
			// so the null test is what lets the first subscription happen.
			if ( null == owner_Connection_7 || m_RegisteredForEvents == false )
			{
				owner_Connection_7 = parentGameObject;
			if ( null != owner_Connection_7 )
			{
				// An existing listener is reused; AddComponent runs only when none is attached
				// yet.
				var component = owner_Connection_7.GetComponent< uScript_OnBattleStateChanged >();
				if ( null == component)
				{
				component = owner_Connection_7.AddComponent< uScript_OnBattleStateChanged >();
				}
				if ( null != component)
				{
				component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_3 );
				component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_3 );
				component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_3 );
				}
			}
			}
		}

		  /// <summary>
		  /// Runs from OnEnable and attaches the handlers only when they are not marked attached
		  /// and a source exists. Before Start has assigned owner_Connection_7 it does nothing, so
		  /// the first subscription comes from Start and later re-enables come through here.
		  /// </summary>
		  void RegisterForUnityHooks()
		{
SyncEventListeners();

			if ( m_RegisteredForEvents != true && null != owner_Connection_7 )
			{
var component = owner_Connection_7.GetComponent< uScript_OnBattleStateChanged >();
if ( null == component)
{
component = owner_Connection_7.AddComponent< uScript_OnBattleStateChanged >();
}
if ( null != component)
{
component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_3 );
component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_3 );
component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_3 );
}
			}
		}
		
		private void SyncEventListeners()
		{
		}
		
		  /// <summary>
		  /// Detaches the three battle handlers from the current source without adding a component.
		  /// Removing freshly built delegates works because delegates to the same method on the
		  /// same instance compare equal.
		  /// </summary>
		  void UnregisterEventListeners()
		{
			if ( null != owner_Connection_7 )
			{
var component = owner_Connection_7.GetComponent< uScript_OnBattleStateChanged >();
if ( null != component )
{
component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_3 );
component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_3 );
component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_3 );
}
			}
		}

	    /// <summary>
	    /// Stores the parent for adoption in Start and forwards it to each of the six logic nodes.
	    /// </summary>
	    public override void SetParent(GameObject g) 
		{
			parentGameObject = g;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.SetParent(g);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_18.SetParent(g);
			logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
		}
	    /// <summary>
	    /// Wires the nine output events of the three toggle nodes to handlers that forward to empty
	    /// relay methods; OnDestroy removes the same nine subscriptions.
	    /// </summary>
	    public void Awake()
		{
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut += uScriptAct_ToggleGameObject_OnOut_1;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut += uScriptAct_ToggleGameObject_OffOut_1;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_1;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += uScriptAct_ToggleGameObject_OnOut_2;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += uScriptAct_ToggleGameObject_OffOut_2;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_2;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += uScriptAct_ToggleGameObject_OnOut_5;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += uScriptAct_ToggleGameObject_OffOut_5;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_5;
		}
	    /// <summary>
	    /// First point where the battle handlers can be attached, since only SyncUnityHooks copies
	    /// parentGameObject into owner_Connection_7.
	    /// </summary>
	    public void Start()
		{
SyncUnityHooks();
m_RegisteredForEvents = true;
		}
	    
	    /// <summary>
	    /// Sets the flag even when RegisterForUnityHooks attached nothing because no source existed
	    /// yet. SyncUnityHooks still attaches in that case because it also tests for a null source.
	    /// </summary>
	    new public void OnEnable()
		{
RegisterForUnityHooks();
m_RegisteredForEvents = true;
		}
	    
	    /// <summary>
	    /// Detaching and clearing the flag lets the next OnEnable attach again to the same source
	    /// without doubling the handlers.
	    /// </summary>
	    new public void OnDisable()
		{
UnregisterEventListeners();
m_RegisteredForEvents = false;
		}

	    public void Update () 
		{
			SyncEventListeners();
		}

	    new public void OnDestroy()
		{
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut -= uScriptAct_ToggleGameObject_OnOut_1;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut -= uScriptAct_ToggleGameObject_OffOut_1;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_1;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= uScriptAct_ToggleGameObject_OnOut_2;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= uScriptAct_ToggleGameObject_OffOut_2;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_2;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= uScriptAct_ToggleGameObject_OnOut_5;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= uScriptAct_ToggleGameObject_OffOut_5;
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_5;
		}

		/// <summary>
		/// Start, update and end each store the event's Combatants value before relaying. Start and
		/// update go to the latch check, and end goes to the second-wave toggle.
		/// </summary>
		void Instance_BattleStart_3(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
		{
event_UnityEngine_GameObject_Combatants_3 = e.Combatants;
			Relay_BattleStart_3();
		}

		void Instance_BattleUpdate_3(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
		{
event_UnityEngine_GameObject_Combatants_3 = e.Combatants;
			Relay_BattleUpdate_3();
		}

		void Instance_BattleEnd_3(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
		{
event_UnityEngine_GameObject_Combatants_3 = e.Combatants;
			Relay_BattleEnd_3();
		}
		private void uScriptAct_ToggleGameObject_OnOut_1(object o, System.EventArgs e)
		{
			Relay_OnOut_1();
		}

		private void uScriptAct_ToggleGameObject_OffOut_1(object o, System.EventArgs e)
		{
			Relay_OffOut_1();
		}

		private void uScriptAct_ToggleGameObject_ToggleOut_1(object o, System.EventArgs e)
		{
			Relay_ToggleOut_1();
		}

		private void uScriptAct_ToggleGameObject_OnOut_2(object o, System.EventArgs e)
		{
			Relay_OnOut_2();
		}

		private void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e)
		{
			Relay_OffOut_2();
		}

		private void uScriptAct_ToggleGameObject_ToggleOut_2(object o, System.EventArgs e)
		{
			Relay_ToggleOut_2();
		}

		private void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
		{
			Relay_OnOut_5();
		}

		private void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
		{
			Relay_OffOut_5();
		}

		private void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
		{
			Relay_ToggleOut_5();
		}

		private void Relay_OnOut_1()
		{
		}

		private void Relay_OffOut_1()
		{
		}

		private void Relay_ToggleOut_1()
		{
		}

		/// <summary>
		/// TurnOn, TurnOff and Toggle for node 1 share the same target rebuild, and each continues
		/// to the same enable event when the node reports Out.
		/// </summary>
		private void Relay_TurnOn_1()
		{
			{
				// Copies the public array into a fresh target array. An empty TurnOffField yields
				// an empty target, and the node is still called with it.
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOffField); 
				logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOn( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 );
			if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Out == true )
			{
				Relay_SendMessageEnableEvent_8();
			}
		}

		/// <summary>
		/// Path taken by the first battle start or update. It deactivates each TurnOffField object
		/// with its children and then, if the node reports Out, sends the enable event to
		/// TurnOnFirstZombiesDoor.
		/// </summary>
		private void Relay_TurnOff_1()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOffField); 
				logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOff( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 );
			if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Out == true )
			{
				Relay_SendMessageEnableEvent_8();
			}
		}

		private void Relay_Toggle_1()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOffField); 
				logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Toggle( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 );
			if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Out == true )
			{
				Relay_SendMessageEnableEvent_8();
			}
		}

		private void Relay_OnOut_2()
		{
		}

		private void Relay_OffOut_2()
		{
		}

		private void Relay_ToggleOut_2()
		{
		}

		/// <summary>
		/// Targets the event source object itself, as a one-element array built from
		/// owner_Connection_7.
		/// </summary>
		private void Relay_TurnOn_2()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.Add(owner_Connection_7); 
				logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
		}

		/// <summary>
		/// Reached after a battle end activates the second wave and deactivates the owner object,
		/// children included. If this component sits on that object, Unity then disables it and
		/// OnDisable detaches the battle handlers.
		/// </summary>
		private void Relay_TurnOff_2()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.Add(owner_Connection_7); 
				logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
		}

		private void Relay_Toggle_2()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.Add(owner_Connection_7); 
				logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
		}

		private void Relay_BattleStart_3()
		{
			Relay_In_18();
		}

		/// <summary>
		/// Shares the latch check with battle start, so whichever of the two arrives first while
		/// the latch is false runs the first-wave sequence.
		/// </summary>
		private void Relay_BattleUpdate_3()
		{
			Relay_In_18();
		}

		/// <summary>
		/// Not gated by the latch: each battle end event runs the second-wave sequence, whether or
		/// not a start or update was seen.
		/// </summary>
		private void Relay_BattleEnd_3()
		{
			Relay_TurnOn_5();
		}

		private void Relay_OnOut_5()
		{
		}

		private void Relay_OffOut_5()
		{
		}

		private void Relay_ToggleOut_5()
		{
		}

		/// <summary>
		/// Activates each TurnOnSecondZombies object with its children, and goes on to deactivate
		/// the owner object only when the node reports Out.
		/// </summary>
		private void Relay_TurnOn_5()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnSecondZombies); 
				logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
			if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out == true )
			{
				Relay_TurnOff_2();
			}
		}

		private void Relay_TurnOff_5()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnSecondZombies); 
				logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
			if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out == true )
			{
				Relay_TurnOff_2();
			}
		}

		private void Relay_Toggle_5()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnSecondZombies); 
				logic_uScriptAct_ToggleGameObject_Target_5 = list.ToArray();
			}
			logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle( logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
			if ( logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out == true )
			{
				Relay_TurnOff_2();
			}
		}

		/// <summary>
		/// The eight SendBehaviorEventToTarget relays differ only in which send method they call.
		/// Each one first rebuilds the target array from TurnOnFirstZombiesDoor.
		/// </summary>
		private void Relay_SendMessageOnEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		private void Relay_SendMessageOffEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		private void Relay_SendMessageToggleEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		private void Relay_SendMessageOneShotEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		private void Relay_SendMessageTriggerEnterEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		private void Relay_SendMessageTriggerLeaveEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		/// <summary>
		/// The variant reached from the first-wave sequence, after the TurnOffField objects are
		/// switched off.
		/// </summary>
		private void Relay_SendMessageEnableEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		private void Relay_SendMessageDisableEvent_8()
		{
			{
				List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
				list.AddRange(TurnOnFirstZombiesDoor); 
				logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = list.ToArray();
			}
			logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 );
		}

		/// <summary>
		/// Copies the latch into the compare node's input and continues only on its False output.
		/// For example, a first BattleStart with the latch false goes on to Relay_True_19, which
		/// sets the latch true. A later BattleUpdate then finds it true and stops here.
		/// </summary>
		private void Relay_In_18()
		{
			logic_uScriptCon_CompareBool_Bool_18 = local_battleStarted_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_18.In(logic_uScriptCon_CompareBool_Bool_18);
			if ( (bool) logic_uScriptCon_CompareBool_uScriptCon_CompareBool_18.False == true )
			{
				Relay_True_19();
			}
		}

		/// <summary>
		/// Sets the latch through the SetBool node and copies the out value back before
		/// Relay_TurnOff_1 runs. Anything that re-enters Relay_In_18 during the toggles therefore
		/// already finds the latch set.
		/// </summary>
		private void Relay_True_19()
		{
			logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True( out logic_uScriptAct_SetBool_Target_19 );
			local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_19;
			if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_19.Out == true )
			{
				Relay_TurnOff_1();
			}
		}

		/// <summary>
		/// Clears the latch the same way and also continues to Relay_TurnOff_1. Once the latch is
		/// cleared, the next start or update would run the first-wave sequence again.
		/// </summary>
		private void Relay_False_19()
		{
			logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False( out logic_uScriptAct_SetBool_Target_19 );
			local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_19;
			if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_19.Out == true )
			{
				Relay_TurnOff_1();
			}
		}

	}
