/*
 * Runs one mission step as an event graph: when something enters the trigger on the parent object,
 * it plays one speech line, marks one objective finished and starts the next. When a battle update
 * arrives and a local flag is still false, it sets the flag and plays a second line. Once that
 * line ends, it starts a 5-second delay and then deactivates the parent object. Start and OnEnable
 * subscribe to components on the parent and OnDisable unsubscribes from them. Each chain then runs
 * through Instance_* handlers into Relay_* methods, which call the node objects held in the
 * fields. The delay is driven by Update, which keeps polling while a flag field is true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_ZER02_05_Survive : uScriptLogic
{
	/// <summary>
	/// Holds the object passed to SetParent. SyncUnityHooks copies it into owner_Connection_1, so
	/// SetParent must run before Start or no hooks are ever attached.
	/// </summary>
	GameObject parentGameObject = null;
	uScript_GUI thisScriptsOnGuiListener = null;
	/// <summary>
	/// Is true after Start or OnEnable and false after OnDisable. SyncUnityHooks rebinds when this
	/// is false even if an owner is already known.
	/// </summary>
	bool m_RegisteredForEvents = false;
	/// <summary>
	/// Gates the battle-update branch. Relay_True_10 sets it to true before the second speech
	/// plays, and Relay_In_8 feeds its current value to the comparer on every battle update.
	/// </summary>
	bool local_battleStarted_System_Boolean = false;

	/// <summary>
	/// Stores the parent and hands the same object to every node, so all of them share one parent.
	/// </summary>
	public override void SetParent(GameObject g) { parentGameObject = g;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);}
	
	/// <summary>
	/// Stays null until SyncUnityHooks runs. While it is null, RegisterForUnityHooks and
	/// UnregisterEventListeners do nothing. It is also the only entry in the target array built by
	/// the toggle relays.
	/// </summary>
	GameObject owner_Connection_1 = null;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
	/// <summary>
	/// Receives the duration through the out parameter of the PlaySpeech call in Relay_In_2.
	/// </summary>
	float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = (float)0;
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = (bool)false;
	bool logic_uScriptCon_CompareBool_Bool_8 = (bool)false;
	bool logic_uScriptAct_SetBool_Target_10 = (bool)false;
	/// <summary>
	/// Is set to true by Relay_In_11 and then overwritten on every frame with the result of
	/// DrivenDelay() in Relay_DrivenDelay_11. Update stops polling once that result is false.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_11 = false;
	/// <summary>
	/// Is copied into TimesToTrigger on the behaviour component each time the hooks are bound.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
	/// <summary>
	/// Holds the GameObject from the most recent behaviour event. Each Instance_* handler writes it
	/// before relaying.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
	/// <summary>
	/// Holds the combatant count from the most recent battle event.
	/// </summary>
	int event_UnityEngine_GameObject_Combatants_4 = (int)0;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "ZER02_012";
	bool logic_uScriptAct_PlaySpeech_Out_2 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Starts empty and is replaced in each toggle relay with a one-element array holding
	/// owner_Connection_1.
	/// </summary>
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new GameObject[]{};
	/// <summary>
	/// Is passed as the second argument to TurnOn, TurnOff and Toggle.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_3 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER02_013";
	bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Objective 5 is set to InProgress with its first helper activated. It runs only after
	/// objective 4 reports Out.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = true;
	bool logic_uScriptAct_UpdateObjective_Out_6 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Objective 4 is marked Finished when the first speech ends. Its helper flag (field 32) is
	/// false.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj4;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_Out_7 = true;
	uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8 = new uScriptCon_CompareBool( );
	bool logic_uScriptCon_CompareBool_True_8 = true;
	bool logic_uScriptCon_CompareBool_False_8 = true;
	uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool( );
	bool logic_uScriptAct_SetBool_Out_10 = true;
	bool logic_uScriptAct_SetBool_SetTrue_10 = true;
	bool logic_uScriptAct_SetBool_SetFalse_10 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
	/// <summary>
	/// Is passed to the Delay node in Relay_In_11. For example, the second speech ends, and after a
	/// delay of 5 the owner is turned off.
	/// </summary>
	System.Single logic_uScriptAct_Delay_Duration_11 = (float)5;
	bool logic_uScriptAct_Delay_Immediate_11 = true;
	bool logic_uScriptAct_Delay_AfterDelay_11 = true;
	
	/// <summary>
	/// Binds the owner's components on the first call after SetParent. Start calls it, and it also
	/// rebinds when m_RegisteredForEvents is false.
	/// </summary>
	private void SyncUnityHooks()
	{
		this.SyncEventListeners();
		// Binds when the owner is unknown or no registration is recorded. If parentGameObject is
		// still null, the inner check skips all the binding.
		if ( this.owner_Connection_1 == null ||
false == m_RegisteredForEvents )
		{
			owner_Connection_1 = parentGameObject;
			if ( null != owner_Connection_1 )
			{
				// Reuses the existing behaviour component and adds one only when none is present.
				// The later lookup therefore finds this same component instead of adding a second
				// one.
				uScript_BehaviorCustom component_uScript_BehaviorCustom_1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof(uScript_BehaviorCustom) );
				if ( component_uScript_BehaviorCustom_1 == null )
				{
					component_uScript_BehaviorCustom_1 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof(uScript_BehaviorCustom) );
				}
				if ( null != component_uScript_BehaviorCustom_1 )
				{
					component_uScript_BehaviorCustom_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				// Looks up the behaviour component again to attach the handlers. After the block
				// above it resolves to the component already found or added.
				uScript_BehaviorCustom component_uScript_BehaviorCustom_0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof(uScript_BehaviorCustom) );
				if ( component_uScript_BehaviorCustom_0 == null )
				{
					component_uScript_BehaviorCustom_0 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof(uScript_BehaviorCustom) );
				}
				if ( null != component_uScript_BehaviorCustom_0 )
				{	
					// Subscribes all eight behaviour events. Only OnTriggerEnter leads anywhere:
					// its relay starts the first speech, and the other relays are empty.
					component_uScript_BehaviorCustom_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
					component_uScript_BehaviorCustom_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
					component_uScript_BehaviorCustom_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
					component_uScript_BehaviorCustom_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
					component_uScript_BehaviorCustom_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
					component_uScript_BehaviorCustom_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
					component_uScript_BehaviorCustom_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
					component_uScript_BehaviorCustom_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);}
				// Gets or adds the battle-state component in the same way. Only BattleUpdate is
				// relayed onward.
				uScript_OnBattleStateChanged component_uScript_OnBattleStateChanged_4 = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent( typeof(uScript_OnBattleStateChanged) );
				if ( component_uScript_OnBattleStateChanged_4 == null )
				{
					component_uScript_OnBattleStateChanged_4 = (uScript_OnBattleStateChanged)owner_Connection_1.AddComponent( typeof(uScript_OnBattleStateChanged) );
				}
				if ( null != component_uScript_OnBattleStateChanged_4 )
				{	
					component_uScript_OnBattleStateChanged_4.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
					component_uScript_OnBattleStateChanged_4.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
					component_uScript_OnBattleStateChanged_4.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);}
			}
		}
	}
	
	#region Unity Event Hooks
	/// <summary>
	/// Rebinds when the object is enabled again. Its condition needs an owner, so on an enable that
	/// comes before Start it does nothing, and Start then does the binding.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		this.SyncEventListeners();
		// Both conditions are needed: the owner must exist and no registration may be recorded.
		// OnDisable clears the flag, so a later enable passes this check.
		if ( false == m_RegisteredForEvents && null !=
owner_Connection_1 )
		{
			uScript_BehaviorCustom component_uScript_BehaviorCustom_1 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof(uScript_BehaviorCustom) );
			if ( component_uScript_BehaviorCustom_1 == null )
			{
				component_uScript_BehaviorCustom_1 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof(uScript_BehaviorCustom) );
			}
			if ( null != component_uScript_BehaviorCustom_1 )
			{
				component_uScript_BehaviorCustom_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			uScript_BehaviorCustom component_uScript_BehaviorCustom_0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof(uScript_BehaviorCustom) );
			if ( component_uScript_BehaviorCustom_0 == null )
			{
				component_uScript_BehaviorCustom_0 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent( typeof(uScript_BehaviorCustom) );
			}
			if ( null != component_uScript_BehaviorCustom_0 )
			{	
				component_uScript_BehaviorCustom_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				component_uScript_BehaviorCustom_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				component_uScript_BehaviorCustom_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				component_uScript_BehaviorCustom_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				component_uScript_BehaviorCustom_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				component_uScript_BehaviorCustom_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				component_uScript_BehaviorCustom_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				component_uScript_BehaviorCustom_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);}
			uScript_OnBattleStateChanged component_uScript_OnBattleStateChanged_4 = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent( typeof(uScript_OnBattleStateChanged) );
			if ( component_uScript_OnBattleStateChanged_4 == null )
			{
				component_uScript_OnBattleStateChanged_4 = (uScript_OnBattleStateChanged)owner_Connection_1.AddComponent( typeof(uScript_OnBattleStateChanged) );
			}
			if ( null != component_uScript_OnBattleStateChanged_4 )
			{	
				component_uScript_OnBattleStateChanged_4.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
				component_uScript_OnBattleStateChanged_4.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
				component_uScript_OnBattleStateChanged_4.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);}
		}
	}
	
	private void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// Only looks components up and never adds them. If a component is missing, its handlers are
	/// simply not removed.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if ( null != owner_Connection_1 )
		{
			uScript_BehaviorCustom component_uScript_BehaviorCustom_0 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent( typeof(uScript_BehaviorCustom) );
			if ( null != component_uScript_BehaviorCustom_0 )
			{
				component_uScript_BehaviorCustom_0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				component_uScript_BehaviorCustom_0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				component_uScript_BehaviorCustom_0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				component_uScript_BehaviorCustom_0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				component_uScript_BehaviorCustom_0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				component_uScript_BehaviorCustom_0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				component_uScript_BehaviorCustom_0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				component_uScript_BehaviorCustom_0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
			uScript_OnBattleStateChanged component_uScript_OnBattleStateChanged_4 = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent( typeof(uScript_OnBattleStateChanged) );
			if ( null != component_uScript_OnBattleStateChanged_4 )
			{
				component_uScript_OnBattleStateChanged_4.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
				component_uScript_OnBattleStateChanged_4.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
				component_uScript_OnBattleStateChanged_4.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
			}
		}
	}

#endregion //Unity Event Hooks
	
	/// <summary>
	/// Wires the internal node events to the relay methods. OnDestroy removes exactly these five
	/// subscriptions.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
	}
	/// <summary>
	/// Binds the owner hooks and then records the registration, so later calls to SyncUnityHooks
	/// skip the binding until OnDisable clears the flag.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	public void OnEnable()
	{
		// Sets the flag even when RegisterForUnityHooks did nothing because no owner was known
		// yet.
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	/// <summary>
	/// Unsubscribes first and then clears the flag, so the next OnEnable or SyncUnityHooks binds
	/// again.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	/// <summary>
	/// Drives the delay node each frame while the delay flag is true. Nothing else in this graph is
	/// time-based.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
		if ( logic_uScriptAct_Delay_DrivenDelay_11 )
		{
			Relay_DrivenDelay_11();
		}
	}
	/// <summary>
	/// Removes the node subscriptions that Awake added. Because these are delegate removals, the
	/// handlers must match the ones used in Awake.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
	}

	#region Instance event hook routing methods
	/// <summary>
	/// Each behaviour handler stores the event's GameObject in the shared field and then calls the
	/// matching Relay_* method.
	/// </summary>
	private void Instance_OnMessageOn_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOn_0();
	}
	
	private void Instance_OnMessageOff_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOff_0();
	}
	
	private void Instance_OnMessageToggle_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageToggle_0();
	}
	
	private void Instance_OnMessageOneShot_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOneShot_0();
	}
	
	private void Instance_OnTriggerEnter_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerEnter_0();
	}
	
	private void Instance_OnTriggerLeave_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerLeave_0();
	}
	
	private void Instance_OnEnable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnEnable_0();
	}
	
	private void Instance_OnDisable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnDisable_0();
	}
	
	/// <summary>
	/// Each battle handler stores the combatant count in the shared field before relaying.
	/// </summary>
	private void Instance_BattleStart_4(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
		Relay_BattleStart_4();
	}
	
	private void Instance_BattleUpdate_4(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
		Relay_BattleUpdate_4();
	}
	
	private void Instance_BattleEnd_4(System.Object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
		Relay_BattleEnd_4();
	}
	#endregion
	
	#region Event relays
	/// <summary>
	/// Adapts a node's event signature to a parameterless relay, so the graph's chain logic lives
	/// only in the Relay_* methods.
	/// </summary>
	private void uScriptAct_PlaySpeech_FinishedPlaying_2(System.Object o, EventArgs e)
	{
		Relay_FinishedPlaying_2();
	}
	
	private void uScriptAct_ToggleGameObject_OnOut_3(System.Object o, System.EventArgs e)
	{
		Relay_OnOut_3();
	}
	
	private void uScriptAct_ToggleGameObject_OffOut_3(System.Object o, System.EventArgs e)
	{
		Relay_OffOut_3();
	}
	
	private void uScriptAct_ToggleGameObject_ToggleOut_3(System.Object o, System.EventArgs e)
	{
		Relay_ToggleOut_3();
	}
	
	private void uScriptAct_PlaySpeech_FinishedPlaying_5(System.Object o, EventArgs e)
	{
		Relay_FinishedPlaying_5();
	}
	
	private void Relay_OnMessageOn_0()
	{

	}
	
	private void Relay_OnMessageOff_0()
	{

	}
	
	private void Relay_OnMessageToggle_0()
	{

	}
	
	private void Relay_OnMessageOneShot_0()
	{

	}
	
	/// <summary>
	/// A trigger entry on the owner starts the first chain by playing speech ZER02_012. Each entry
	/// calls it again.
	/// </summary>
	private void Relay_OnTriggerEnter_0()
	{
		Relay_In_2();

	}
	
	private void Relay_OnTriggerLeave_0()
	{

	}
	
	private void Relay_OnEnable_0()
	{

	}
	
	private void Relay_OnDisable_0()
	{

	}
	
	/// <summary>
	/// When the first speech finishes, the objective updates begin.
	/// </summary>
	private void Relay_FinishedPlaying_2()
	{
		Relay_In_7();
	}
	
	/// <summary>
	/// Plays the first speech with the inPlayFrom field, which is never assigned in this class, and
	/// writes the reported duration back to its field.
	/// </summary>
	void Relay_In_2()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
	}
	
	private void Relay_OnOut_3()
	{

	}
	
	private void Relay_OffOut_3()
	{

	}
	
	private void Relay_ToggleOut_3()
	{

	}
	
	/// <summary>
	/// Builds a new single-item list from the owner, copies it into the target array and switches
	/// that target on. The two relays below follow the same steps.
	/// </summary>
	void Relay_TurnOn_3()
	{
		System.Collections.Generic.List<GameObject>Consume_GameObjects_3 = new System.Collections.Generic.List<GameObject>();
		Consume_GameObjects_3.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_3 = Consume_GameObjects_3.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
	}
	
	/// <summary>
	/// Deactivates the owner, with DeactivateChildren set to true. It is reached only from the
	/// delay path after the second speech.
	/// </summary>
	void Relay_TurnOff_3()
	{
		System.Collections.Generic.List<GameObject>Consume_GameObjects_3 = new System.Collections.Generic.List<GameObject>();
		Consume_GameObjects_3.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_3 = Consume_GameObjects_3.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
	}
	
	void Relay_Toggle_3()
	{
		System.Collections.Generic.List<GameObject>Consume_GameObjects_3 = new System.Collections.Generic.List<GameObject>();
		Consume_GameObjects_3.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_3 = Consume_GameObjects_3.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
	}
	
	private void Relay_BattleStart_4()
	{

	}
	
	/// <summary>
	/// Every battle update runs the flag comparison, not just the first one.
	/// </summary>
	private void Relay_BattleUpdate_4()
	{
		Relay_In_8();

	}
	
	private void Relay_BattleEnd_4()
	{

	}
	
	/// <summary>
	/// When the second speech finishes, the delay starts. That leads to the owner being turned off.
	/// </summary>
	private void Relay_FinishedPlaying_5()
	{
		Relay_In_11();
	}
	
	void Relay_In_5()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}
	
	/// <summary>
	/// Sets objective 5 to InProgress with its first helper. Relay_In_7 is the only caller.
	/// </summary>
	void Relay_In_6()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);
	}
	
	/// <summary>
	/// Finishes objective 4 and then reads the node's Out flag. Objective 5 is updated only if Out
	/// is true, so the two updates always run in this order.
	/// </summary>
	void Relay_In_7()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
		bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.Out;
		if ( test_0 == true )
		{
			Relay_In_6();
		}
	}
	
	/// <summary>
	/// Copies the current flag into the comparer's input first, so the comparison sees the value as
	/// of this battle update.
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptCon_CompareBool_Bool_8 = this.local_battleStarted_System_Boolean;
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.In(logic_uScriptCon_CompareBool_Bool_8);
		bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.False;
		// The second speech path runs only when the comparer's False output reads true after it is
		// fed the flag.
		if ( test_0 == true )
		{
			Relay_True_10();
		}
	}
	
	/// <summary>
	/// Receives true from the SetBool node and stores it in the local flag before the speech
	/// starts. Later battle updates then feed true to the comparer.
	/// </summary>
	private void Relay_True_10()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True( out logic_uScriptAct_SetBool_Target_10 );
		this.local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_10;
		bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;
		if ( test_0 == true )
		{
			Relay_In_5();
		}
	}
	
	/// <summary>
	/// Is the same as Relay_True_10, except that the SetBool node's False output is stored into the
	/// flag.
	/// </summary>
	private void Relay_False_10()
	{
		logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False( out logic_uScriptAct_SetBool_Target_10 );
		this.local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_10;
		bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;
		if ( test_0 == true )
		{
			Relay_In_5();
		}
	}
	
	/// <summary>
	/// Starts the delay with the 5-unit duration and hands control to Update polling. It also
	/// checks AfterDelay at once and turns off the owner if it is already set.
	/// </summary>
	void Relay_In_11()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_11.In( logic_uScriptAct_Delay_Duration_11);
		// Setting this true is what makes Update begin calling Relay_DrivenDelay_11 on each frame.
		logic_uScriptAct_Delay_DrivenDelay_11 = true;
		bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay;
		if ( test_0 == true )
		{
			Relay_TurnOff_3();
		}
	}
	
	/// <summary>
	/// Runs once per frame while the polling flag is true. Each result of DrivenDelay() both
	/// decides whether to act and decides whether Update keeps polling.
	/// </summary>
	void Relay_DrivenDelay_11()
	{
		// A false result here both stops the polling in Update and, through the check below, stops
		// the turn-off on this frame.
		logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay( );
		// Nothing happens while the node still reports no AfterDelay or has stopped driving. The
		// owner is turned off only on a frame where both values are true.
		if ( false == logic_uScriptAct_Delay_DrivenDelay_11 ||
			false == logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay )
		{
		}
		else
		{
			bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay;
			if ( test_0 == true )
			{
				Relay_TurnOff_3();
			}
		}
	}
	#endregion

}
