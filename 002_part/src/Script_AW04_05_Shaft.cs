/*
 * Runs a scripted sequence on the parent object given to SetParent. Entering that object's trigger
 * marks objective AW04_P_Obj6 finished. The end of a battle starts a chain: it plays speech
 * AWA04_001, then AWA04_006.W, then sets AW04_P_Obj7 in progress, sends an enable event to
 * OpenDoor and its children, and last turns the parent object off. Start and OnEnable attach
 * handlers to uScript_BehaviorCustom and uScript_OnBattleStateChanged components on the parent,
 * adding them when they are missing, and OnDisable detaches the handlers. Each Instance_ handler
 * stores its event arguments and calls a Relay_ method, and each relay runs a logic node and calls
 * the next relay when the node's output matches the expected value. Speech nodes continue the
 * chain through their FinishedPlaying events, which Awake subscribes and OnDestroy removes.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
public class Script_AW04_05_Shaft : uScriptLogic
{
   /// <summary>
   /// Set by SetParent. SyncUnityHooks copies it into both owner connections, so it must be set
   /// before Start runs, or no event source is found and no listeners are attached.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True after Start or OnEnable and false after OnDisable. While it is false, the sync and
   /// register methods reassign their cached objects and attach listeners again.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// A latch flag. Relay_In_12 reads it, and it is written only through the SetBool relays, so
   /// after Relay_True_11 runs it stays true.
   /// </summary>
   private bool local_BattleUpdated_System_Boolean = (bool) false;
   /// <summary>
   /// Read by every send relay when that relay runs, so reassigning it between calls changes which
   /// object receives the next behaviour event.
   /// </summary>
   public GameObject OpenDoor = ((GameObject)null);
   /// <summary>
   /// Only compared with OpenDoor and overwritten to match it; no decision in this class depends on
   /// it.
   /// </summary>
   private GameObject OpenDoor_previous = ((GameObject)null);
   /// <summary>
   /// The object whose components raise the trigger and battle events. It stays null until
   /// SyncUnityHooks runs, and RegisterForUnityHooks skips attaching while it is null.
   /// </summary>
   private GameObject owner_Connection_1 = ((GameObject)null);
   /// <summary>
   /// The object the toggle node switches. SyncUnityHooks points it at the same parent object as
   /// owner_Connection_1.
   /// </summary>
   private GameObject owner_Connection_9 = ((GameObject)null);
   /// <summary>
   /// Helper flag passed with the Obj6 update in Relay_In_3. It is false there, while the Obj7
   /// update passes true.
   /// </summary>
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool) false;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = ((GameObject)null);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   int logic_uScriptCon_IntCounter_A_10 = (int) 0;
   int logic_uScriptCon_IntCounter_currentValue_10 = (int) 0;
   bool logic_uScriptAct_SetBool_Target_11 = (bool) false;
   bool logic_uScriptCon_CompareBool_Bool_12 = (bool) false;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = ((GameObject)null);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_14 = (float)0;
   /// <summary>
   /// Copied into TimesToTrigger on the behaviour component each time listeners are attached.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
   /// <summary>
   /// Overwritten by every behaviour event with the GameObject from its arguments. Nothing reads it
   /// afterwards.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0 = ((GameObject)null);
   /// <summary>
   /// Overwritten by every battle event with its Combatants value. Nothing reads it afterwards.
   /// </summary>
   int event_UnityEngine_GameObject_Combatants_6 = (int)0;
   
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective, state and helper flag for the update that Relay_In_2 makes once the second speech
   /// finishes.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj7;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) true;
   /// <summary>
   /// Expected Out value. Relay_In_2 moves on to the enable event only when the node's Out equals
   /// this value (true).
   /// </summary>
   bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   
   //pointer to script instanced logic node
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective and state set on each trigger enter through Relay_In_3.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj6;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   
   //pointer to script instanced logic node
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Replaced on every send with a fresh one-element array holding OpenDoor.
   /// </summary>
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[] {};
   /// <summary>
   /// Passed to every send, so the behaviour event also reaches OpenDoor's children.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool) true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
   
   //pointer to script instanced logic node
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Played by Relay_In_7 when speech AWA04_001 finishes.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA04_006.W";
   bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   
   //pointer to script instanced logic node
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt on every toggle call as a one-element array holding owner_Connection_9.
   /// </summary>
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[] {};
   /// <summary>
   /// Passed unchanged to TurnOn, TurnOff and Toggle.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = (bool) true;
   bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
   
   //pointer to script instanced logic node
   uScriptCon_IntCounter logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10 = new uScriptCon_IntCounter( );
   /// <summary>
   /// Second operand given to the counter node. Relay_In_10 and Relay_Reset_10 continue only when
   /// the node reports GreaterThan.
   /// </summary>
   int logic_uScriptCon_IntCounter_B_10 = (int) 4;
   bool logic_uScriptCon_IntCounter_GreaterThan_10 = true;
   bool logic_uScriptCon_IntCounter_GreaterThanOrEqualTo_10 = true;
   bool logic_uScriptCon_IntCounter_EqualTo_10 = true;
   bool logic_uScriptCon_IntCounter_LessThanOrEqualTo_10 = true;
   bool logic_uScriptCon_IntCounter_LessThan_10 = true;
   
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_11 = new uScriptAct_SetBool( );
   bool logic_uScriptAct_SetBool_Out_11 = true;
   bool logic_uScriptAct_SetBool_SetTrue_11 = true;
   bool logic_uScriptAct_SetBool_SetFalse_11 = true;
   
   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12 = new uScriptCon_CompareBool( );
   bool logic_uScriptCon_CompareBool_True_12 = true;
   bool logic_uScriptCon_CompareBool_False_12 = true;
   
   //pointer to script instanced logic node
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// First speech in the chain, started by Relay_In_14 when a battle ends.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_14 = "AWA04_001";
   bool logic_uScriptAct_PlaySpeech_Out_14 = true;

   //event nodes
   void SyncUnityHooks()
   {
      // Runs first so any listener sync happens before the cached objects are refreshed. Its body
      // is empty.
      SyncEventListeners();
      
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      // Runs on the first call, or after OnDisable, or while the owner is still null. At those
      // points it takes the parent as the event source and attaches every handler.
      if ((null == owner_Connection_1) || !m_RegisteredForEvents)
      {
         owner_Connection_1 = parentGameObject;
         if (null != owner_Connection_1)
         {
            // Gets the behaviour component or adds one, so the parent has a source for trigger and
            // message events even if none was placed on it.
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component)
            {
               component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // A second lookup of the same component type. It finds the component fetched or added
            // just above, so the handlers go on the same instance that received TimesToTrigger.
            uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null == component1)
            {
               component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component1)
            {
               // All eight behaviour events are forwarded, but trigger enter is the only one whose
               // relay does anything.
               component1.OnMessageOn += Instance_OnMessageOn_0;
               component1.OnMessageOff += Instance_OnMessageOff_0;
               component1.OnMessageToggle += Instance_OnMessageToggle_0;
               component1.OnMessageOneShot += Instance_OnMessageOneShot_0;
               component1.OnTriggerEnter += Instance_OnTriggerEnter_0;
               component1.OnTriggerLeave += Instance_OnTriggerLeave_0;
               component1.OnEnable += Instance_OnEnable_0;
               component1.OnDisable += Instance_OnDisable_0;
            }
            // The battle component is fetched or added the same way. Only BattleEnd leads to
            // further logic, through Relay_In_14.
            uScript_OnBattleStateChanged component2 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null == component2)
            {
               component2 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
            }
            if (null != component2)
            {
               component2.BattleStart += Instance_BattleStart_6;
               component2.BattleUpdate += Instance_BattleUpdate_6;
               component2.BattleEnd += Instance_BattleEnd_6;
            }
         }
      }
      // Gives the toggle node its target: the parent object, refreshed under the same conditions
      // as owner_Connection_1.
      if ((null == owner_Connection_9) || !m_RegisteredForEvents)
      {
         owner_Connection_9 = parentGameObject;
      }
   }
   /// <summary>
   /// Attaches the handlers again after OnDisable. When OnEnable runs before the first
   /// SyncUnityHooks, owner_Connection_1 is still null, nothing is attached here, and Start
   /// attaches the handlers instead.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      // The registered flag stops a second subscription when OnEnable follows a Start that already
      // attached the handlers.
      if (((!m_RegisteredForEvents) && (null != owner_Connection_1)))
      {
         uScript_BehaviorCustom component3 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == component3)
         {
            component3 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component3)
         {
            component3.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         }
         uScript_BehaviorCustom component4 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == component4)
         {
            component4 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != component4)
         {
            component4.OnMessageOn += Instance_OnMessageOn_0;
            component4.OnMessageOff += Instance_OnMessageOff_0;
            component4.OnMessageToggle += Instance_OnMessageToggle_0;
            component4.OnMessageOneShot += Instance_OnMessageOneShot_0;
            component4.OnTriggerEnter += Instance_OnTriggerEnter_0;
            component4.OnTriggerLeave += Instance_OnTriggerLeave_0;
            component4.OnEnable += Instance_OnEnable_0;
            component4.OnDisable += Instance_OnDisable_0;
         }
         uScript_OnBattleStateChanged component5 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         if (null == component5)
         {
            component5 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
         }
         if (null != component5)
         {
            component5.BattleStart += Instance_BattleStart_6;
            component5.BattleUpdate += Instance_BattleUpdate_6;
            component5.BattleEnd += Instance_BattleEnd_6;
         }
      }
   }
   /// <summary>
   /// Called from the sync and register methods and from Update, but it has no body, so those calls
   /// do nothing.
   /// </summary>
   void SyncEventListeners()
   {
   }
   /// <summary>
   /// Removes the same handlers that the sync and register methods add. The components stay on the
   /// object and owner_Connection_1 keeps its value, so the next OnEnable can attach to them again.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component6 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null != component6)
         {
            component6.OnMessageOn -= Instance_OnMessageOn_0;
            component6.OnMessageOff -= Instance_OnMessageOff_0;
            component6.OnMessageToggle -= Instance_OnMessageToggle_0;
            component6.OnMessageOneShot -= Instance_OnMessageOneShot_0;
            component6.OnTriggerEnter -= Instance_OnTriggerEnter_0;
            component6.OnTriggerLeave -= Instance_OnTriggerLeave_0;
            component6.OnEnable -= Instance_OnEnable_0;
            component6.OnDisable -= Instance_OnDisable_0;
         }
         uScript_OnBattleStateChanged component7 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         if (null != component7)
         {
            component7.BattleStart -= Instance_BattleStart_6;
            component7.BattleUpdate -= Instance_BattleUpdate_6;
            component7.BattleEnd -= Instance_BattleEnd_6;
         }
      }
   }
   
   /// <summary>
   /// Each logic node receives the same parent object. SetParent must run before Start, because
   /// SyncUnityHooks reads parentGameObject.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
      logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_11.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);}
   
   public void Awake()
   {
      // These subscriptions let the chain continue when a speech ends or the toggle node reports
      // an output. They stay in place until OnDestroy, and enabling or disabling the script does
      // not change them.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += uScriptAct_ToggleGameObject_OnOut_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += uScriptAct_ToggleGameObject_OffOut_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_8;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_14;
   }
   
   public void Start()
   {
      // SyncUnityHooks runs before the flag is set, because its conditions need the flag to be
      // false, or the owner to be null, before they will attach listeners.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      // Setting the flag afterwards means a later Start attaches nothing only if
      // owner_Connection_1 is already set; otherwise Start's null check still attaches the
      // handlers.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      // Clearing the flag lets the next OnEnable attach the handlers again.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      // Calls the empty sync method each frame, so Update has no effect.
      SyncEventListeners();
      
   }
   
   public void OnDestroy()
   {
      // Mirrors the subscriptions made in Awake so the node events no longer call into this
      // instance.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= uScriptAct_ToggleGameObject_OnOut_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= uScriptAct_ToggleGameObject_OffOut_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_8;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_14;
   }
   
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Each behaviour handler records the event's GameObject, then calls the matching relay.
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }
   
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }
   
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }
   
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }
   
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }
   
   void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Each battle handler records the combatant count, then calls the matching relay.
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      Relay_BattleStart_6();
   }
   
   void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      Relay_BattleUpdate_6();
   }
   
   void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
      Relay_BattleEnd_6();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      // The second speech has ended, so the chain moves on to the Obj7 update.
      Relay_FinishedPlaying_7();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_8(System.Object o, System.EventArgs e)
   {
      // Toggle outputs are forwarded to relays whose bodies are empty.
      Relay_OnOut_8();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_8(System.Object o, System.EventArgs e)
   {
      Relay_OffOut_8();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_8(System.Object o, System.EventArgs e)
   {
      Relay_ToggleOut_8();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, System.EventArgs e)
   {
      // The first speech has ended, so the chain moves on to the second speech.
      Relay_FinishedPlaying_14();
   }

   //relay nodes
   void Relay_OnMessageOn_0()
   {
   }
   
   void Relay_OnMessageOff_0()
   {
   }
   
   void Relay_OnMessageToggle_0()
   {
   }
   
   void Relay_OnMessageOneShot_0()
   {
   }
   
   void Relay_OnTriggerEnter_0()
   {
      // Every trigger entry repeats the Obj6 update, and no relay follows it.
      Relay_In_3();
   }
   
   void Relay_OnTriggerLeave_0()
   {
   }
   
   void Relay_OnEnable_0()
   {
   }
   
   void Relay_OnDisable_0()
   {
   }
   
   /// <summary>
   /// Updates Obj7 to InProgress with its helper flag. When the node's Out is true, it sends the
   /// enable event to OpenDoor, which in turn leads to the parent being turned off.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      if ( test == logic_uScriptAct_UpdateObjective_Out_2 )
      {
         Relay_SendMessageEnableEvent_4();
      }
   }
   
   /// <summary>
   /// Marks Obj6 finished. The node's outputs are not read, so the trigger path ends here.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
   }
   
   /// <summary>
   /// Every send relay follows the same pattern. It wraps OpenDoor in a new one-element array,
   /// calls the matching send method with children included, and turns the parent off when Out is
   /// true. Relay_In_2 reaches only the enable variant.
   /// </summary>
   void Relay_SendMessageOnEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      // OpenDoor is added even when null, so the node always receives an array with exactly one
      // element.
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      // Turning off the owner follows every successful send, whichever event kind was sent.
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageOffEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageToggleEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageOneShotEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   /// <summary>
   /// This is the variant reached from the battle-end chain, after the Obj7 update succeeds.
   /// </summary>
   void Relay_SendMessageEnableEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_SendMessageDisableEvent_4()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      if (((OpenDoor_previous != OpenDoor) || !m_RegisteredForEvents))
      {
         OpenDoor_previous = OpenDoor;
      }
      list.Add(OpenDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.Out;
      if ( test == logic_uScriptAct_SendBehaviorEventToTarget_Out_4 )
      {
         Relay_TurnOff_8();
      }
   }
   
   void Relay_BattleStart_6()
   {
   }
   
   void Relay_BattleUpdate_6()
   {
   }
   
   /// <summary>
   /// Battle end starts the speech chain. The start and update relays do nothing.
   /// </summary>
   void Relay_BattleEnd_6()
   {
      Relay_In_14();
   }
   
   /// <summary>
   /// Continues from the second speech to the Obj7 update.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_2();
   }
   
   void Relay_In_7()
   {
      // Plays from a null source object. The duration is written to a field that nothing reads.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }
   
   void Relay_OnOut_8()
   {
   }
   
   void Relay_OffOut_8()
   {
   }
   
   void Relay_ToggleOut_8()
   {
   }
   
   /// <summary>
   /// Each toggle relay builds a one-element array holding owner_Connection_9 and passes
   /// DeactivateChildren as true. Only TurnOff is reached, from the send relays.
   /// </summary>
   void Relay_TurnOn_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_9);
      logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
   }
   
   /// <summary>
   /// The final step of the battle-end chain. It switches off the parent object that SyncUnityHooks
   /// cached.
   /// </summary>
   void Relay_TurnOff_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_9);
      logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
   }
   
   void Relay_Toggle_8()
   {
      System.Collections.Generic.List<GameObject> list = new System.Collections.Generic.List<GameObject>();
      list.Add(owner_Connection_9);
      logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
   }
   
   /// <summary>
   /// Runs the counter with A and B and stores the node's current value. It continues to the latch
   /// check only when the node reports GreaterThan.
   /// </summary>
   void Relay_In_10()
   {
      logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.In(logic_uScriptCon_IntCounter_A_10, logic_uScriptCon_IntCounter_B_10, out logic_uScriptCon_IntCounter_currentValue_10);
      if (logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.GreaterThan)
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// Resets the counter using the same operands, then runs the same GreaterThan check as
   /// Relay_In_10, so a reset can also reach the latch.
   /// </summary>
   void Relay_Reset_10()
   {
      logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.Reset(logic_uScriptCon_IntCounter_A_10, logic_uScriptCon_IntCounter_B_10, out logic_uScriptCon_IntCounter_currentValue_10);
      if (logic_uScriptCon_IntCounter_uScriptCon_IntCounter_10.GreaterThan)
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// Writes true into the node's output field, then copies it into the shared latch flag.
   /// </summary>
   void Relay_True_11()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_11.True(out logic_uScriptAct_SetBool_Target_11);
      local_BattleUpdated_System_Boolean = logic_uScriptAct_SetBool_Target_11;
   }
   
   /// <summary>
   /// Writes false the same way, which would re-arm the latch for Relay_In_12.
   /// </summary>
   void Relay_False_11()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_11.False(out logic_uScriptAct_SetBool_Target_11);
      local_BattleUpdated_System_Boolean = logic_uScriptAct_SetBool_Target_11;
   }
   
   /// <summary>
   /// Copies the latch flag into the comparison node. While the flag is false, it calls
   /// Relay_True_11, which sets the flag. Once the flag is true, later calls stop here.
   /// </summary>
   void Relay_In_12()
   {
      logic_uScriptCon_CompareBool_Bool_12 = local_BattleUpdated_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.In(logic_uScriptCon_CompareBool_Bool_12);
      if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.False)
      {
         Relay_True_11();
      }
   }
   
   void Relay_FinishedPlaying_14()
   {
      // The speech AWA04_001 has ended, so the second speech is started.
      Relay_In_7();
   }
   
   void Relay_In_14()
   {
      // Starts the first speech from a null source object. The rest of the chain runs from its
      // FinishedPlaying event, not from this call.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In(logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14);
   }
}
