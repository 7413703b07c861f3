/*
 * Runs a scripted sequence tied to the GameObject passed to SetParent, where each Relay_ method
 * fires one action node and hands control to the next relay when that node raises its finished
 * event or reports Out. Start, or a later OnEnable, finds or adds a uScript_BehaviorCustom and a
 * uScript_OnBattleStateChanged on that owner and subscribes to their events, while Awake and
 * OnDestroy attach and detach the nodes' own output events. When something enters the owner's
 * trigger, speech "ZER01_001.S" starts, the Disable objects get a disable behaviour event and the
 * TurnOff objects are switched off; when that line finishes, "ZER01_001" and then "ZER01_001.W"
 * play in turn, and objective ZER01_P_Obj1 is then set to InProgress. When a battle ends, the
 * EnableElevator objects get an enable event and, if that node reports Out, the owner itself is
 * turned off. SetParent has to run before Start, because the owner is read from the stored parent.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;
using UnityEngine;
[System.Serializable]
[NodePath(@"Graphs")][FriendlyName(@"Untitled", @"")]
public class Script_ZER01_01_Start : uScriptLogic
{
   /// <summary>
   /// Set by SetParent and copied into owner_Connection_2 by SyncUnityHooks; while it is null no
   /// component is looked up and no event handlers are attached.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   /// <summary>
   /// Objects that receive the disable behaviour event on trigger enter. The array starts empty, so
   /// unless something fills it the node is handed a zero-length target list.
   /// </summary>
   public GameObject[] Disable = new GameObject[0];
      private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True between a registering call (Start or OnEnable) and the next OnDisable.
   /// RegisterForUnityHooks subscribes only while this is false, and SyncUnityHooks re-subscribes
   /// while it is false or no owner is set.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Targets of the enable behaviour event sent when a battle ends; starts empty, like Disable.
   /// </summary>
   public GameObject[] EnableElevator = new GameObject[0];
   /// <summary>
   /// Objects switched off on trigger enter by toggle node 11, whose DeactivateChildren input is
   /// false, unlike toggle node 6 which acts on the owner.
   /// </summary>
   public GameObject[] TurnOff = new GameObject[0];
   // Setup Node Instances
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Inputs for the objective node, passed unchanged by Relay_In_0: objective ZER01_P_Obj1, state
   /// InProgress and true for the first-helper flag. They are fixed here and nothing in the class
   /// changes them.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
   bool logic_uScriptAct_UpdateObjective_Out_0 = true;
   /// <summary>
   /// Each SendBehaviorEventToTarget node gets a fresh target array built from a public array just
   /// before every send, so this empty initial value is replaced before it is ever used.
   /// </summary>
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] { };
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
   /// <summary>
   /// The GameObject whose components supply the trigger, message and battle events, and which
   /// toggle node 6 turns off. It stays null until SyncUnityHooks copies parentGameObject into it.
   /// </summary>
   GameObject owner_Connection_2 = null;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech IDs for the three PlaySpeech nodes: node 5 plays first, and each FinishedPlaying relay
   /// starts the next one, 5 then 7 then 8. The duration out-parameter of each call lands in the
   /// matching SpeechDuration field.
   /// </summary>
   string logic_uScriptAct_PlaySpeech_inSpeechID_5 = @"ZER01_001.S";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_6 = new GameObject[] { };
   /// <summary>
   /// Toggle node 6 deactivates children along with its target (true), while toggle node 11 leaves
   /// children as they are (false).
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_6 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_6 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_7 = @"ZER01_001";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   string logic_uScriptAct_PlaySpeech_inSpeechID_8 = @"ZER01_001.W";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new GameObject[] { };
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 = (bool)true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_9 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] { };
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool)false;
   bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
   /// <summary>
   /// Written into TimesToTrigger on the owner's uScript_BehaviorCustom each time the hooks are set
   /// up; the value stays as initialised here.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
   /// <summary>
   /// Holds the GameObject from the most recent BehaviorEventArgs, overwritten by every
   /// uScript_BehaviorCustom handler before its relay runs.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
   /// <summary>
   /// Holds the Combatants count from the most recent battle event, overwritten by each of the
   /// three battle handlers before its relay runs.
   /// </summary>
   int event_UnityEngine_GameObject_Combatants_13 = (int)0;
   public Script_ZER01_01_Start()
   {
   }

   /// <summary>
   /// Called from Start. It sets up the owner when no owner exists yet or when events are not
   /// registered, so on the usual first run, where owner_Connection_2 is still null, this is where
   /// the handlers get attached.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // If Start runs after an OnEnable that already set the flag, a null owner still lets this
      // block run, so the first real subscription happens here.
      if (null == owner_Connection_2 || !m_RegisteredForEvents)
      {
         // With no SetParent call beforehand this stays null, the block below is skipped, and the
         // script never receives trigger or battle events.
         owner_Connection_2 = parentGameObject;
         if (null != owner_Connection_2)
         {
            // GetComponent first and AddComponent only when it returns null, so at most one
            // uScript_BehaviorCustom is added per owner by this code, and an existing one is
            // reused.
            uScript_BehaviorCustom comp_uScript_BehaviorCustom_owner_Connection_2 = (uScript_BehaviorCustom)owner_Connection_2.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == comp_uScript_BehaviorCustom_owner_Connection_2)
            {
               comp_uScript_BehaviorCustom_owner_Connection_2 = (uScript_BehaviorCustom)owner_Connection_2.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != comp_uScript_BehaviorCustom_owner_Connection_2)
            {
               comp_uScript_BehaviorCustom_owner_Connection_2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
            // Fetches the same component type again; after the lookup or add above this finds the
            // instance already present, and that instance is the one the eight behaviour handlers
            // are attached to.
            uScript_BehaviorCustom comp_uScript_BehaviorCustom_owner_Connection_2_1 = (uScript_BehaviorCustom)owner_Connection_2.GetComponent(typeof(uScript_BehaviorCustom));
            if (null == comp_uScript_BehaviorCustom_owner_Connection_2_1)
            {
               comp_uScript_BehaviorCustom_owner_Connection_2_1 = (uScript_BehaviorCustom)owner_Connection_2.AddComponent(typeof(uScript_BehaviorCustom));
            }
            if (null != comp_uScript_BehaviorCustom_owner_Connection_2_1)
            {
               // Only OnTriggerEnter leads to work in this class (Relay_OnTriggerEnter_1); the
               // other seven handlers store the GameObject and call relays with empty bodies.
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOn += Instance_OnMessageOn_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOff += Instance_OnMessageOff_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageToggle += Instance_OnMessageToggle_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOneShot += Instance_OnMessageOneShot_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerEnter += Instance_OnTriggerEnter_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerLeave += Instance_OnTriggerLeave_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnEnable += Instance_OnEnable_1;
               comp_uScript_BehaviorCustom_owner_Connection_2_1.OnDisable += Instance_OnDisable_1;
            }
            // The battle component is fetched or added the same way; of its three events only
            // BattleEnd leads to further work, through Relay_BattleEnd_13.
            uScript_OnBattleStateChanged comp_uScript_OnBattleStateChanged_owner_Connection_2 = (uScript_OnBattleStateChanged)owner_Connection_2.GetComponent(typeof(uScript_OnBattleStateChanged));
            if (null == comp_uScript_OnBattleStateChanged_owner_Connection_2)
            {
               comp_uScript_OnBattleStateChanged_owner_Connection_2 = (uScript_OnBattleStateChanged)owner_Connection_2.AddComponent(typeof(uScript_OnBattleStateChanged));
            }
            if (null != comp_uScript_OnBattleStateChanged_owner_Connection_2)
            {
               comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleStart += Instance_BattleStart_13;
               comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleUpdate += Instance_BattleUpdate_13;
               comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleEnd += Instance_BattleEnd_13;
            }
         }
      }
   }

   /// <summary>
   /// Called from OnEnable. It repeats the setup of SyncUnityHooks but never assigns the owner, so
   /// it only acts once an owner exists. When OnEnable runs before Start, owner_Connection_2 is
   /// still null and nothing happens here. After an OnDisable has cleared the flag, re-enabling
   /// subscribes the handlers again.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      // The flag check keeps a second OnEnable without an OnDisable in between from attaching
      // every handler a second time, which would make each event run its relay twice.
      if (!m_RegisteredForEvents && null != owner_Connection_2)
      {
         uScript_BehaviorCustom comp_uScript_BehaviorCustom_owner_Connection_2 = (uScript_BehaviorCustom)owner_Connection_2.GetComponent(typeof(uScript_BehaviorCustom));
         if (null == comp_uScript_BehaviorCustom_owner_Connection_2)
         {
            comp_uScript_BehaviorCustom_owner_Connection_2 = (uScript_BehaviorCustom)owner_Connection_2.AddComponent(typeof(uScript_BehaviorCustom));
         }
         if (null != comp_uScript_BehaviorCustom_owner_Connection_2)
         {
            comp_uScript_BehaviorCustom_owner_Connection_2.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
         }
         uScript_BehaviorCustom comp_uScript_BehaviorCustom_owner_Connection_2_1 = (uScript_BehaviorCustom)owner_Connection_2.GetComponent(typeof(uScript_BehaviorCustom));
         if (null == comp_uScript_BehaviorCustom_owner_Connection_2_1)
         {
            comp_uScript_BehaviorCustom_owner_Connection_2_1 = (uScript_BehaviorCustom)owner_Connection_2.AddComponent(typeof(uScript_BehaviorCustom));
         }
         if (null != comp_uScript_BehaviorCustom_owner_Connection_2_1)
         {
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOn += Instance_OnMessageOn_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOff += Instance_OnMessageOff_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageToggle += Instance_OnMessageToggle_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnMessageOneShot += Instance_OnMessageOneShot_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerEnter += Instance_OnTriggerEnter_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnTriggerLeave += Instance_OnTriggerLeave_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnEnable += Instance_OnEnable_1;
            comp_uScript_BehaviorCustom_owner_Connection_2_1.OnDisable += Instance_OnDisable_1;
         }
         uScript_OnBattleStateChanged comp_uScript_OnBattleStateChanged_owner_Connection_2 = (uScript_OnBattleStateChanged)owner_Connection_2.GetComponent(typeof(uScript_OnBattleStateChanged));
         if (null == comp_uScript_OnBattleStateChanged_owner_Connection_2)
         {
            comp_uScript_OnBattleStateChanged_owner_Connection_2 = (uScript_OnBattleStateChanged)owner_Connection_2.AddComponent(typeof(uScript_OnBattleStateChanged));
         }
         if (null != comp_uScript_OnBattleStateChanged_owner_Connection_2)
         {
            comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleStart += Instance_BattleStart_13;
            comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleUpdate += Instance_BattleUpdate_13;
            comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleEnd += Instance_BattleEnd_13;
         }
      }
   }

   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Detaches every handler attached by the two setup methods. It only looks components up and
   /// never adds them, so nothing is removed when the owner is null or lacks a component.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_2)
      {
         uScript_BehaviorCustom comp_uScript_BehaviorCustom_owner_Connection_2 = (uScript_BehaviorCustom)owner_Connection_2.GetComponent(typeof(uScript_BehaviorCustom));
         if (null != comp_uScript_BehaviorCustom_owner_Connection_2)
         {
            comp_uScript_BehaviorCustom_owner_Connection_2.OnMessageOn -= Instance_OnMessageOn_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnMessageOff -= Instance_OnMessageOff_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnMessageToggle -= Instance_OnMessageToggle_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnMessageOneShot -= Instance_OnMessageOneShot_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnTriggerEnter -= Instance_OnTriggerEnter_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnTriggerLeave -= Instance_OnTriggerLeave_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnEnable -= Instance_OnEnable_1;
            comp_uScript_BehaviorCustom_owner_Connection_2.OnDisable -= Instance_OnDisable_1;
         }
         uScript_OnBattleStateChanged comp_uScript_OnBattleStateChanged_owner_Connection_2 = (uScript_OnBattleStateChanged)owner_Connection_2.GetComponent(typeof(uScript_OnBattleStateChanged));
         if (null != comp_uScript_OnBattleStateChanged_owner_Connection_2)
         {
            comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleStart -= Instance_BattleStart_13;
            comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleUpdate -= Instance_BattleUpdate_13;
            comp_uScript_OnBattleStateChanged_owner_Connection_2.BattleEnd -= Instance_BattleEnd_13;
         }
      }
   }

   /// <summary>
   /// Stores the parent for the later hook setup and passes the same object to all eight action
   /// nodes. It must be called before Start for the owner lookup to find anything.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
}

   /// <summary>
   /// Attaches this script to the output events of the PlaySpeech and ToggleGameObject nodes; the
   /// speech chain depends on these, since the only way to move from one speech node to the next is
   /// its FinishedPlaying event.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut += uScriptAct_ToggleGameObject_OnOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut += uScriptAct_ToggleGameObject_OffOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_6;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
   }

   /// <summary>
   /// The flag is set after SyncUnityHooks so that its check still sees the state left by OnEnable;
   /// setting it first would leave the hook setup to rely only on the owner still being null.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
            m_RegisteredForEvents = true;
   }

   /// <summary>
   /// RegisterForUnityHooks checks the flag before it is set here; after an OnDisable the flag is
   /// false, so handlers are attached again and then marked as registered.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Clears the flag after detaching, so the next OnEnable attaches the handlers again instead of
   /// skipping them.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   public void Update()
   {
      SyncEventListeners();
   }

   /// <summary>
   /// Detaches from the node events in the same order Awake attached them, so the nodes hold no
   /// handlers of this object after it is destroyed.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OnOut -= uScriptAct_ToggleGameObject_OnOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.OffOut -= uScriptAct_ToggleGameObject_OffOut_6;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_6;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
   }

   /// <summary>
   /// Each behaviour handler follows the same pattern: record the GameObject from the event args,
   /// then run the matching relay.
   /// </summary>
   void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOn_1();
   }

   void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOff_1();
   }

   void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageToggle_1();
   }

   void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnMessageOneShot_1();
   }

   void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerEnter_1();
   }

   void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnTriggerLeave_1();
   }

   void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnable_1();
   }

   void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnDisable_1();
   }

   /// <summary>
   /// Each battle handler records e.Combatants before running its relay, so the stored count always
   /// belongs to the latest battle event.
   /// </summary>
   void Instance_BattleStart_13(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_13 = e.Combatants;
      Relay_BattleStart_13();
   }

   void Instance_BattleUpdate_13(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_13 = e.Combatants;
      Relay_BattleUpdate_13();
   }

   void Instance_BattleEnd_13(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_13 = e.Combatants;
      Relay_BattleEnd_13();
   }

   /// <summary>
   /// The node event handlers below only forward to their relays, discarding the sender and the
   /// EventArgs.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }

   void uScriptAct_ToggleGameObject_OnOut_6(object o, System.EventArgs e)
   {
      Relay_OnOut_6();
   }

   void uScriptAct_ToggleGameObject_OffOut_6(object o, System.EventArgs e)
   {
      Relay_OffOut_6();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_6(object o, System.EventArgs e)
   {
      Relay_ToggleOut_6();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }

   void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
   {
      Relay_OnOut_11();
   }

   void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
   {
      Relay_OffOut_11();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
   {
      Relay_ToggleOut_11();
   }

   /// <summary>
   /// Last step of the trigger sequence, reached only from Relay_FinishedPlaying_8 once the third
   /// speech line ends; it sets objective ZER01_P_Obj1 to InProgress.
   /// </summary>
   void Relay_In_0()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
   }

   void Relay_OnMessageOn_1()
   {
   }

   void Relay_OnMessageOff_1()
   {
   }

   void Relay_OnMessageToggle_1()
   {
   }

   void Relay_OnMessageOneShot_1()
   {
   }

   /// <summary>
   /// The main trigger response, in this order: start the first speech, send the disable event to
   /// the Disable objects, then switch off the TurnOff objects.
   /// </summary>
   void Relay_OnTriggerEnter_1()
   {
      // This only starts speech node 5; the rest of the speech chain and the objective update wait
      // for FinishedPlaying events, so the two calls below run before any line has finished.
      Relay_In_5();
      Relay_SendMessageDisableEvent_3();
      Relay_TurnOff_11();
   }

   void Relay_OnTriggerLeave_1()
   {
   }

   void Relay_OnEnable_1()
   {
   }

   void Relay_OnDisable_1()
   {
   }

   /// <summary>
   /// Every _3 relay copies Disable into a new array before sending, so changes made to Disable at
   /// run time take effect at the next send. With Disable holding two objects, the node gets a
   /// two-element array and, because inToChildren is true, is asked to include their children. Only
   /// the Disable relay is called within this class.
   /// </summary>
   void Relay_SendMessageOnEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   void Relay_SendMessageOffEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   void Relay_SendMessageToggleEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   void Relay_SendMessageOneShotEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   void Relay_SendMessageTriggerEnterEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   void Relay_SendMessageTriggerLeaveEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   void Relay_SendMessageEnableEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   /// <summary>
   /// Called from Relay_OnTriggerEnter_1 and, within this class, nowhere else, so the Disable
   /// objects receive the disable event once per trigger enter.
   /// </summary>
   void Relay_SendMessageDisableEvent_3()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_3 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_3.AddRange(Disable);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tmpList_3.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
   }

   /// <summary>
   /// Chains speech 5 to speech 7; this runs only when node 5 raises FinishedPlaying, which Awake
   /// hooked up.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_7();
   }

   /// <summary>
   /// Speech node 5 is played from logic_uScriptAct_PlaySpeech_inPlayFrom_5, which is null and
   /// never set, and the returned duration is stored but not read by any relay.
   /// </summary>
   void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }

   void Relay_OnOut_6()
   {
   }

   void Relay_OffOut_6()
   {
   }

   void Relay_ToggleOut_6()
   {
   }

   /// <summary>
   /// Toggle node 6 always targets a one-element array holding owner_Connection_2, read at call
   /// time, so the toggle acts on whatever the owner is when the relay runs.
   /// </summary>
   void Relay_TurnOn_6()
   {
      List<GameObject> toggleGameObjectList_6 = new List<GameObject>();
      toggleGameObjectList_6.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_6 = toggleGameObjectList_6.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOn(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }

   /// <summary>
   /// Reached only from the _9 relays after the node reports Out, so the owner turns itself off,
   /// children included, after the elevator objects get their event.
   /// </summary>
   void Relay_TurnOff_6()
   {
      List<GameObject> toggleGameObjectList_6 = new List<GameObject>();
      toggleGameObjectList_6.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_6 = toggleGameObjectList_6.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.TurnOff(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }

   void Relay_Toggle_6()
   {
      List<GameObject> toggleGameObjectList_6 = new List<GameObject>();
      toggleGameObjectList_6.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_6 = toggleGameObjectList_6.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_6.Toggle(logic_uScriptAct_ToggleGameObject_Target_6, logic_uScriptAct_ToggleGameObject_DeactivateChildren_6);
   }

   /// <summary>
   /// Second link of the chain: speech 7 finishing starts speech 8.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_8();
   }

   void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }

   /// <summary>
   /// Third link: speech 8 finishing updates the objective, so the objective changes only after all
   /// three lines have played in order.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
      Relay_In_0();
   }

   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }

   /// <summary>
   /// The _9 relays follow the _3 pattern, but with EnableElevator as the target list, and they
   /// then check the node's Out flag before turning the owner off. Within this class only the
   /// Enable variant is called.
   /// </summary>
   void Relay_SendMessageOnEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      // Out is read from the node after the send. Only when it is true does control pass to
      // Relay_TurnOff_6, so if the node reports false the owner stays active.
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_SendMessageOffEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_SendMessageToggleEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_SendMessageOneShotEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_SendMessageTriggerEnterEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_SendMessageTriggerLeaveEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   /// <summary>
   /// Called from Relay_BattleEnd_13. If EnableElevator is empty, the node receives an empty array,
   /// and the owner still turns off if Out comes back true.
   /// </summary>
   void Relay_SendMessageEnableEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_SendMessageDisableEvent_9()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList_9 = new System.Collections.Generic.List<UnityEngine.GameObject>();
      tmpList_9.AddRange(EnableElevator);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = tmpList_9.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.Out)
      {
         Relay_TurnOff_6();
      }
   }

   void Relay_OnOut_11()
   {
   }

   void Relay_OffOut_11()
   {
   }

   void Relay_ToggleOut_11()
   {
   }

   /// <summary>
   /// Toggle node 11 copies TurnOff into a new array at call time. Because DeactivateChildren is
   /// false, children of those objects are left unchanged by this node.
   /// </summary>
   void Relay_TurnOn_11()
   {
      List<GameObject> toggleGameObjectList_11 = new List<GameObject>();
      toggleGameObjectList_11.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = toggleGameObjectList_11.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   /// <summary>
   /// Called from Relay_OnTriggerEnter_1 as the final step, after the speech has started and the
   /// disable event has been sent.
   /// </summary>
   void Relay_TurnOff_11()
   {
      List<GameObject> toggleGameObjectList_11 = new List<GameObject>();
      toggleGameObjectList_11.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = toggleGameObjectList_11.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   void Relay_Toggle_11()
   {
      List<GameObject> toggleGameObjectList_11 = new List<GameObject>();
      toggleGameObjectList_11.AddRange(TurnOff);
      logic_uScriptAct_ToggleGameObject_Target_11 = toggleGameObjectList_11.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }

   void Relay_BattleStart_13()
   {
   }

   void Relay_BattleUpdate_13()
   {
   }

   /// <summary>
   /// Every battle end runs this, and the handlers are never detached after the first one. So the
   /// elevator event, and the owner turn-off that can follow it, fire again on each BattleEnd while
   /// the handlers are attached.
   /// </summary>
   void Relay_BattleEnd_13()
   {
      Relay_SendMessageEnableEvent_9();
   }

}
